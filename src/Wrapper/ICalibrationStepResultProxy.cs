/*
 * Wraps a native calibration-step-result object in a managed class that extends the step wrapper.
 * It keeps its own handle to the native pointer, while the base class receives the pointer
 * returned by the upcast call. Each query passes that handle to a native entry point and rethrows
 * any exception the native side left pending before it returns. Disposal deletes the native object
 * only when this wrapper owns it, then passes on to the base Dispose.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ICalibrationStepResultProxy : ICalibrationStepProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer converted by the upcast call, so the base and this class can hold
  /// different addresses for the same native object.
  /// </summary>
  public ICalibrationStepResultProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.ICalibrationStepResultProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ICalibrationStepResultProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICalibrationStepResultProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // The ownership flag is cleared before the delete call, so a later Dispose, such as the
          // finalizer after an explicit call, cannot delete the object twice.
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ICalibrationStepResultProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }


  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ICalibrationStepResultProxy) {
      // Equality compares native addresses only, so two wrappers over the same native object are
      // equal whatever their ownership flags.
      equal = (((ICalibrationStepResultProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual bool hasCalibrationResult(CalibrationResultTypeProxy type) {
    bool ret = BrimetoSsiCommonPINVOKE.ICalibrationStepResultProxy_hasCalibrationResult(swigCPtr, (int)type);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ICalibrationResultProxy getCalibrationResult(CalibrationResultTypeProxy type) {
    // The result wrapper is built with ownership false, so disposing it never deletes the native
    // result.
    ICalibrationResultProxy ret = new ICalibrationResultProxy(BrimetoSsiCommonPINVOKE.ICalibrationStepResultProxy_getCalibrationResult(swigCPtr, (int)type), false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ICalibrationResultVector getCalibrationResults() {
    // The returned vector is owned, so disposing or finalizing it deletes the native vector.
    ICalibrationResultVector ret = new ICalibrationResultVector(BrimetoSsiCommonPINVOKE.ICalibrationStepResultProxy_getCalibrationResults(swigCPtr), true);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
