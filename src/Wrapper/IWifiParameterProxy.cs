/*
 * Root wrapper for a native Wi-Fi parameter, holding its native pointer and an ownership flag. The
 * channel, encryption, restrictions and SSID wrappers derive from it, store their own pointer, and
 * clear this flag before deleting so the object is deleted once. Its static getters ask the native
 * side to view a generic parameter as one specific kind. A zero result becomes null, so a caller
 * can test the kind by checking for null. Every call rethrows any exception the native side left
 * pending.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IWifiParameterProxy : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must delete the native object. Subclass Dispose methods clear it
  /// before their own delete, so this class's Dispose then only zeros its handle.
  /// </summary>
  protected bool swigCMemOwn;

  public IWifiParameterProxy(nint cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IWifiParameterProxy obj) {
    return (obj == null) ? new HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// This runs only if Dispose has not already suppressed finalization, and it releases the native
  /// object through the same path as an explicit Dispose.
  /// </summary>
  ~IWifiParameterProxy() {
    Dispose();
  }

  /// <summary>
  /// This is the end of the Dispose chain, with no base to call. Repeated calls are harmless
  /// because the handle is zeroed after the first.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IWifiParameterProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, System.IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
  bool equal = false;
    if (obj is IWifiParameterProxy) {
      equal = (((IWifiParameterProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// Subclasses override this to call their own native entry point, so a call through a base
  /// reference still reaches the specific native object's answer.
  /// </summary>
  public virtual WifiParameterTypeProxy getParameterType() {
    WifiParameterTypeProxy ret = (WifiParameterTypeProxy)BrimetoSsiCommonPINVOKE.IWifiParameterProxy_getParameterType(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IWifiParameterSSIDProxy getWifiParameterSSID(IWifiParameterProxy iObj) {
    IWifiParameterSSIDProxy ret = null;
    // A null iObj gives a zero pointer through getCPtr, and the native call receives that zero
    // pointer.
    nint cPtr = BrimetoSsiCommonPINVOKE.IWifiParameterProxy_getWifiParameterSSID(IWifiParameterProxy.getCPtr(iObj));
    // The wrapper is non-owning, so disposing it leaves the native object alive for iObj and any
    // other wrappers.
    ret = (cPtr == System.IntPtr.Zero) ? null : new IWifiParameterSSIDProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IWifiParameterRestrictionsProxy getWifiParameterRestrictions(IWifiParameterProxy iObj) {
    IWifiParameterRestrictionsProxy ret = null;
    nint cPtr = BrimetoSsiCommonPINVOKE.IWifiParameterProxy_getWifiParameterRestrictions(IWifiParameterProxy.getCPtr(iObj));
    ret = (cPtr == System.IntPtr.Zero) ? null : new IWifiParameterRestrictionsProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IWifiParameterEncryptionProxy getWifiParameterEncryption(IWifiParameterProxy iObj) {
    IWifiParameterEncryptionProxy ret = null;
    nint cPtr = BrimetoSsiCommonPINVOKE.IWifiParameterProxy_getWifiParameterEncryption(IWifiParameterProxy.getCPtr(iObj));
    // The encryption view follows the same rules as the SSID view: a zero pointer means null, and
    // a non-zero pointer gets a non-owning wrapper.
    ret = (cPtr == System.IntPtr.Zero) ? null : new IWifiParameterEncryptionProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IWifiParameterChannelProxy getWifiParameterChannel(IWifiParameterProxy iObj) {
    IWifiParameterChannelProxy ret = null;
    nint cPtr = BrimetoSsiCommonPINVOKE.IWifiParameterProxy_getWifiParameterChannel(IWifiParameterProxy.getCPtr(iObj));
    ret = (cPtr == System.IntPtr.Zero) ? null : new IWifiParameterChannelProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
