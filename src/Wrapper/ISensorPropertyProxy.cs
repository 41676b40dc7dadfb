/*
 * Root wrapper for native sensor properties; it holds the native pointer and the ownership flag
 * that its derived wrappers share. Each static accessor asks native code for one specific property
 * type from a given property object. A zero result becomes null; anything else becomes a wrapper
 * that does not own the result, so disposing it leaves the native object alive. The parameterless
 * constructor creates a new native property that this wrapper owns.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

public class ISensorPropertyProxy : global::System.IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected so derived property wrappers read and clear it in their own Dispose. True means
  /// Dispose deletes the native object.
  /// </summary>
  protected bool swigCMemOwn;

  public ISensorPropertyProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so passing null to the static accessors sends a zero
  /// pointer to native code.
  /// </summary>
  public static HandleRef getCPtr(ISensorPropertyProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISensorPropertyProxy() {
    Dispose();
  }

  /// <summary>
  /// Clears the handle even when not owned, so later calls and Equals see a zero pointer; the
  /// native object is left alone in that case.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ISensorPropertyProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ISensorPropertyProxy)
      equal = (((ISensorPropertyProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// The order is native call, then wrap or null, then the pending-exception check. If that check
  /// throws, the wrapper already built is dropped, and because it does not own the pointer its
  /// finalizer deletes nothing.
  /// </summary>
  public static ISensorFirmwarePropertyProxy getSensorFirmwareProperty(ISensorPropertyProxy iObj) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ISensorPropertyProxy_getSensorFirmwareProperty(ISensorPropertyProxy.getCPtr(iObj));
    ISensorFirmwarePropertyProxy ret = (cPtr == IntPtr.Zero) ? null : new ISensorFirmwarePropertyProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ISensorNamePropertyProxy getSensorNameProperty(ISensorPropertyProxy iObj) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ISensorPropertyProxy_getSensorNameProperty(ISensorPropertyProxy.getCPtr(iObj));
    ISensorNamePropertyProxy ret = (cPtr == IntPtr.Zero) ? null : new ISensorNamePropertyProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ISensorModelPropertyProxy getSensorModelProperty(ISensorPropertyProxy iObj) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ISensorPropertyProxy_getSensorModelProperty(ISensorPropertyProxy.getCPtr(iObj));
    ISensorModelPropertyProxy ret = (cPtr == IntPtr.Zero) ? null : new ISensorModelPropertyProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ISensorSerialNumberPropertyProxy getSensorSerialNumberProperty(ISensorPropertyProxy iObj) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ISensorPropertyProxy_getSensorSerialNumberProperty(ISensorPropertyProxy.getCPtr(iObj));
    ISensorSerialNumberPropertyProxy ret = (cPtr == IntPtr.Zero) ? null : new ISensorSerialNumberPropertyProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IInstalledMemoryPropertyProxy getInstalledMemoryProperty(ISensorPropertyProxy iObj) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ISensorPropertyProxy_getInstalledMemoryProperty(ISensorPropertyProxy.getCPtr(iObj));
    IInstalledMemoryPropertyProxy ret = (cPtr == IntPtr.Zero) ? null : new IInstalledMemoryPropertyProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ISensorFirmwareWarrantyDatePropertyProxy getSensorFirmwareWarrantyDateProperty(ISensorPropertyProxy iObj) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ISensorPropertyProxy_getSensorFirmwareWarrantyDateProperty(ISensorPropertyProxy.getCPtr(iObj));
    ISensorFirmwareWarrantyDatePropertyProxy ret = (cPtr == IntPtr.Zero) ? null : new ISensorFirmwareWarrantyDatePropertyProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IFirmwareUpdateRecommendedPropertyProxy getFirmwareUpdateRecommendedProperty(ISensorPropertyProxy iObj) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ISensorPropertyProxy_getFirmwareUpdateRecommendedProperty(ISensorPropertyProxy.getCPtr(iObj));
    IFirmwareUpdateRecommendedPropertyProxy ret = (cPtr == IntPtr.Zero) ? null : new IFirmwareUpdateRecommendedPropertyProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The new native object is owned, so Dispose or the finalizer deletes it. A pending native
  /// exception is thrown after the wrapper already holds the pointer, which leaves cleanup to the
  /// finalizer.
  /// </summary>
  public ISensorPropertyProxy() : this(BrimetoSsiCommonPINVOKE.new_ISensorPropertyProxy(), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
