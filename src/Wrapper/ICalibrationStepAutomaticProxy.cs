/*
 * Wraps a native automatic calibration step and adds access to its automatic action on top of the
 * step base wrapper. The base class receives an upcast pointer, while this class keeps the
 * original pointer for its own calls. Both share the base's ownership flag. Dispose deletes the
 * object through the derived native function when owned, and the base Dispose that follows finds
 * ownership already cleared, so it only zeroes its own pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

public class ICalibrationStepAutomaticProxy : ICalibrationStepProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast adjusts the pointer to the base type before the base stores it; base calls must not
  /// use the derived pointer.
  /// </summary>
  public ICalibrationStepAutomaticProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.ICalibrationStepAutomaticProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ICalibrationStepAutomaticProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICalibrationStepAutomaticProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ICalibrationStepAutomaticProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // Runs inside the lock after the derived delete, so the base never deletes the same native
      // object a second time.
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equalsReturn = false;
    if (obj is ICalibrationStepAutomaticProxy) 
      equalsReturn = (((ICalibrationStepAutomaticProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equalsReturn;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual AutomaticActionProxy getAutomaticAction() {
    // The native integer is cast straight to AutomaticActionProxy.
    AutomaticActionProxy ret = (AutomaticActionProxy)BrimetoSsiCommonPINVOKE.ICalibrationStepAutomaticProxy_getAutomaticAction(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
