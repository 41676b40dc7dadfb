/*
 * Exposes a native calibration parameter that carries a single ignore flag, letting managed code
 * read the parameter type and read or change that flag. Each accessor passes the held address to
 * the native side and rethrows any exception the native call recorded. Whether Dispose deletes the
 * native object depends on the ownership flag given to the constructor.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ICalibrationParameterIgnoreWarningProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ICalibrationParameterIgnoreWarningProxy(IntPtr cPtr, bool cMemoryOwn) {
    // Ownership is fixed here; the downcast helper on the parameter proxy passes false, so
    // disposing such a wrapper leaves the native object alive.
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ICalibrationParameterIgnoreWarningProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

   ~ICalibrationParameterIgnoreWarningProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the flag before the delete call means a repeated Dispose, including the
          // finalizer's, never deletes twice.
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ICalibrationParameterIgnoreWarningProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ICalibrationParameterIgnoreWarningProxy)
      equal = (((ICalibrationParameterIgnoreWarningProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual CalibrationParameterTypeProxy getCalibrationParameterType() {
    int ret = BrimetoSsiCommonPINVOKE.ICalibrationParameterIgnoreWarningProxy_getCalibrationParameterType(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return (CalibrationParameterTypeProxy)ret;
  }

  public virtual bool getIgnore() {
    bool ret = BrimetoSsiCommonPINVOKE.ICalibrationParameterIgnoreWarningProxy_getIgnore(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setIgnore(bool ignore) {
    // The flag is written to the native object directly and no managed copy is kept, so getIgnore
    // reads the native value on each call.
    BrimetoSsiCommonPINVOKE.ICalibrationParameterIgnoreWarningProxy_setIgnore(swigCPtr, ignore);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
