/*
 * Wraps a native manual calibration step and exposes its manual action in addition to the base
 * step calls. The base wrapper receives an upcast pointer, and this class keeps the original
 * pointer for getManualAction. Dispose deletes the object through the manual-step native function
 * when this wrapper owns it. The base Dispose then sees ownership cleared and only resets its
 * pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

public class ICalibrationStepManualProxy : ICalibrationStepProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// Base calls use the upcast pointer, and this class's own calls use cPtr.
  /// </summary>
  public ICalibrationStepManualProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.ICalibrationStepManualProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ICalibrationStepManualProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICalibrationStepManualProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ICalibrationStepManualProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // Ownership is already false here, so the base only zeroes its pointer and suppresses
      // finalization.
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equalsReturn = false;
    if (obj is ICalibrationStepManualProxy) 
      equalsReturn = (((ICalibrationStepManualProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equalsReturn;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual ManualActionProxy getManualAction() {
    // Converts the native integer directly to ManualActionProxy.
    ManualActionProxy ret = (ManualActionProxy)BrimetoSsiCommonPINVOKE.ICalibrationStepManualProxy_getManualAction(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
