/*
 * Wraps a native calibration parameter of unspecified kind and offers static helpers that return
 * more specific views of it. getCalibrationParameterType reports the kind; each helper asks the
 * native side for a view and returns null when it gets a zero address back. Views are created
 * without ownership, so disposing a view deletes nothing and freeing the native memory is left to
 * the owning parameter wrapper.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ICalibrationParameterProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ICalibrationParameterProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ICalibrationParameterProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

   ~ICalibrationParameterProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ICalibrationParameterProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ICalibrationParameterProxy)
      equal = (((ICalibrationParameterProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual CalibrationParameterTypeProxy getCalibrationParameterType() {
    int ret = BrimetoSsiCommonPINVOKE.ICalibrationParameterProxy_getCalibrationParameterType(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    // The native integer is cast to the enum unchecked, so an unnamed value passes through as is.
    return (CalibrationParameterTypeProxy)ret;
  }

  /// <summary>
  /// Static, so a null argument is accepted: getCPtr turns it into a zero address before the native
  /// call.
  /// </summary>
  public static ICalibrationParameterIgnoreWarningProxy getCalibrationParameterIgnoreWarning(ICalibrationParameterProxy iObj) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ICalibrationParameterProxy_getCalibrationParameterIgnoreWarning(ICalibrationParameterProxy.getCPtr(iObj));
    // Created with ownership false, so this view's Dispose only clears its own address.
    ICalibrationParameterIgnoreWarningProxy ret = (cPtr == IntPtr.Zero) ? null : new ICalibrationParameterIgnoreWarningProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ICalibrationParameterReportFilePathProxy getCalibrationParameterReportFilePath(ICalibrationParameterProxy iObj) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ICalibrationParameterProxy_getCalibrationParameterReportFilePath(ICalibrationParameterProxy.getCPtr(iObj));
    // Same pattern as the warning view: null on a zero address, otherwise a non-owning wrapper.
    ICalibrationParameterReportFilePathProxy ret = (cPtr == IntPtr.Zero) ? null : new ICalibrationParameterReportFilePathProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
