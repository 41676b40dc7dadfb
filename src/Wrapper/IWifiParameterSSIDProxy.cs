/*
 * Exposes a native Wi-Fi SSID parameter as a string getter and setter. Each call forwards this
 * wrapper's native pointer and rethrows any pending native exception right after it. The native
 * object is shared with the base IWifiParameterProxy through an upcast pointer. Dispose deletes
 * through this class when it owns the object, then lets the base zero its handle.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IWifiParameterSSIDProxy : IWifiParameterProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// A wrapper built by IWifiParameterProxy.getWifiParameterSSID passes false here, so it never
  /// deletes the native object.
  /// </summary>
  public IWifiParameterSSIDProxy(nint cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.IWifiParameterSSIDProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IWifiParameterSSIDProxy obj) {
    return (obj == null) ? new HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~IWifiParameterSSIDProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        // Clearing the shared flag before the delete keeps base.Dispose from deleting the same
        // object again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IWifiParameterSSIDProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, System.IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
  bool equal = false;
    if (obj is IWifiParameterSSIDProxy) {
      equal = (((IWifiParameterSSIDProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public override WifiParameterTypeProxy getParameterType() {
    WifiParameterTypeProxy ret = (WifiParameterTypeProxy)BrimetoSsiCommonPINVOKE.IWifiParameterSSIDProxy_getParameterType(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getSSID() {
    // The string comes back from the native call as is, with no trimming or validation in this
    // wrapper.
    string ret = BrimetoSsiCommonPINVOKE.IWifiParameterSSIDProxy_getSSID(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setSSID(string ssid) {
    // The SSID text is handed to the native side unchecked. Length or character limits, if any,
    // are enforced there and reported through the pending exception.
    BrimetoSsiCommonPINVOKE.IWifiParameterSSIDProxy_setSSID(swigCPtr, ssid);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
