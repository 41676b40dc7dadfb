/*
 * Exposes a native Wi-Fi restrictions parameter: the country code with its supported list and a
 * single-code test, two separate DFS flags, and an indoor-only flag. Each method forwards this
 * wrapper's native pointer and rethrows any pending native exception straight after the call. The
 * native object is reachable through this class's handle and the upcast handle in
 * IWifiParameterProxy. Dispose deletes through this class when it owns the object, then lets the
 * base zero its handle.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IWifiParameterRestrictionsProxy : IWifiParameterProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The native upcast call converts the pointer for the base, while this class keeps the
  /// unconverted one for its own native calls.
  /// </summary>
  public IWifiParameterRestrictionsProxy(nint cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.IWifiParameterRestrictionsProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IWifiParameterRestrictionsProxy obj) {
    return (obj == null) ? new HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~IWifiParameterRestrictionsProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        // The flag check and the clear happen under the lock, so an explicit Dispose racing the
        // finalizer deletes the native object at most once.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IWifiParameterRestrictionsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, System.IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
  bool equal = false;
    if (obj is IWifiParameterRestrictionsProxy) {
      // This compares native addresses, not the country code or flag values. Two wrappers around
      // different native objects with identical settings are unequal.
      equal = (((IWifiParameterRestrictionsProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public override WifiParameterTypeProxy getParameterType() {
    WifiParameterTypeProxy ret = (WifiParameterTypeProxy)BrimetoSsiCommonPINVOKE.IWifiParameterRestrictionsProxy_getParameterType(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual CountryCodeVector ListSupportedCountryCode() {
    // The returned vector owns its native list (true), so disposing it releases that storage.
    CountryCodeVector ret = new CountryCodeVector(BrimetoSsiCommonPINVOKE.IWifiParameterRestrictionsProxy_ListSupportedCountryCode(swigCPtr), true);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool IsSupported(CountryCodeProxy countryCode) {
    // The country code is passed as its int value. The method name is capitalised, unlike the
    // other accessors, and callers must use it as spelled.
    bool ret = BrimetoSsiCommonPINVOKE.IWifiParameterRestrictionsProxy_IsSupported(swigCPtr, (int)countryCode);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual CountryCodeProxy getCountryCode() {
    // The returned int is cast to CountryCodeProxy without a range check, so an unknown native
    // code appears as an undefined enum value.
    CountryCodeProxy ret = (CountryCodeProxy)BrimetoSsiCommonPINVOKE.IWifiParameterRestrictionsProxy_getCountryCode(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setCountryCode(CountryCodeProxy CountryCode) {
    // A code absent from ListSupportedCountryCode is still forwarded. Any refusal from the native
    // side is raised through the pending exception below.
    BrimetoSsiCommonPINVOKE.IWifiParameterRestrictionsProxy_setCountryCode(swigCPtr, (int)CountryCode);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool getUseDFS60s() {
    bool ret = BrimetoSsiCommonPINVOKE.IWifiParameterRestrictionsProxy_getUseDFS60s(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setUseDFS60s(bool useDFS60s) {
    // The 60s and 600s DFS flags have separate native setters, and this wrapper does not change
    // one when setting the other.
    BrimetoSsiCommonPINVOKE.IWifiParameterRestrictionsProxy_setUseDFS60s(swigCPtr, useDFS60s);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool getUseDFS600s() {
    bool ret = BrimetoSsiCommonPINVOKE.IWifiParameterRestrictionsProxy_getUseDFS600s(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setUseDFS600s(bool useDFS600s) {
    BrimetoSsiCommonPINVOKE.IWifiParameterRestrictionsProxy_setUseDFS600s(swigCPtr, useDFS600s);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool getIndoorOnly() {
    bool ret = BrimetoSsiCommonPINVOKE.IWifiParameterRestrictionsProxy_getIndoorOnly(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setIndoorOnly(bool indoorOnly) {
    // The boolean is forwarded unchanged, and any native failure surfaces through the pending
    // exception.
    BrimetoSsiCommonPINVOKE.IWifiParameterRestrictionsProxy_setIndoorOnly(swigCPtr, indoorOnly);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
