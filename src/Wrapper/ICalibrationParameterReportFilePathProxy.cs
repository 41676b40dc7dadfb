/*
 * Exposes a native calibration parameter holding a report file path as a managed string, together
 * with its parameter type. Reads and writes go to the native object on every call, and any
 * exception the native side recorded is rethrown after the call. The parameter proxy's static
 * helper returns instances of this class without ownership, so their Dispose leaves the native
 * object in place.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ICalibrationParameterReportFilePathProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ICalibrationParameterReportFilePathProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ICalibrationParameterReportFilePathProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

   ~ICalibrationParameterReportFilePathProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A zero address means already disposed or never bound, and then nothing is released.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ICalibrationParameterReportFilePathProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ICalibrationParameterReportFilePathProxy)
      equal = (((ICalibrationParameterReportFilePathProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual CalibrationParameterTypeProxy getCalibrationParameterType() {
    int ret = BrimetoSsiCommonPINVOKE.ICalibrationParameterReportFilePathProxy_getCalibrationParameterType(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return (CalibrationParameterTypeProxy)ret;
  }

  public virtual string getReportFilePath() {
    // The path is fetched from the native object each time; nothing is cached, so a change made
    // through another wrapper of the same object is seen at once.
    string ret = BrimetoSsiCommonPINVOKE.ICalibrationParameterReportFilePathProxy_getReportFilePath(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setReportFilePath(string path) {
    // The string is handed to the native setter as given; no null or empty check is made here
    // before the call.
    BrimetoSsiCommonPINVOKE.ICalibrationParameterReportFilePathProxy_setReportFilePath(swigCPtr, path);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
