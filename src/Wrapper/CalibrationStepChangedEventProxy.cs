namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native event that carries the calibration step that has become current.
/// </summary>
public class CalibrationStepChangedEventProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public CalibrationStepChangedEventProxy(nint cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(CalibrationStepChangedEventProxy obj) {
    return (obj == null) ? new HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~CalibrationStepChangedEventProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_CalibrationStepChangedEventProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, System.IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
  bool equal = false;
    if (obj is CalibrationStepChangedEventProxy) {
      equal = (((CalibrationStepChangedEventProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// Creates a native event that this wrapper owns. A null step passes a zero handle.
  /// </summary>
  public CalibrationStepChangedEventProxy(ICalibrationStepProxy step) : this(BrimetoSsiCommonPINVOKE.new_CalibrationStepChangedEventProxy(ICalibrationStepProxy.getCPtr(step)), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new non-owning wrapper on every call. It frees nothing on Dispose, so the native
  /// step must stay alive elsewhere. Compare results with Equals, not ==.
  /// </summary>
  public ICalibrationStepProxy getStep() {
    ICalibrationStepProxy ret = new ICalibrationStepProxy(BrimetoSsiCommonPINVOKE.CalibrationStepChangedEventProxy_getStep(swigCPtr), false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
