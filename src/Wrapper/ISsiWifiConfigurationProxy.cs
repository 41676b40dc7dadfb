/*
 * Configures a device's Wi-Fi through a native interface reached from a generic interface wrapper
 * by getSsiWifiConfiguration. Callers can list or test supported parameter types, create parameter
 * objects by type, and read or replace a settings object. Ownership varies by call: created
 * parameters and the type list are wrapped as owners. The settings returned by getWifiSettings and
 * the interface wrapper itself are not.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {
using System;
using System.Runtime.InteropServices;

public class ISsiWifiConfigurationProxy : ISsiInterfaceProxy {
  private HandleRef swigCPtr;

  public ISsiWifiConfigurationProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.ISsiWifiConfigurationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static new HandleRef getCPtr(ISsiWifiConfigurationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiWifiConfigurationProxy() {
    Dispose();
  }

  /// <summary>
  /// Ownership is dropped before base.Dispose, so the base only zeroes its copy of the handle and
  /// the native delete runs once.
  /// </summary>
  public override void Dispose() {
  lock(this) {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        BrimetoSsiCommonPINVOKE.delete_ISsiWifiConfigurationProxy(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    GC.SuppressFinalize(this);
    base.Dispose();
  }
  }
  public override bool Equals(object obj) {
  bool equalObj = false;
  if(obj is ISsiWifiConfigurationProxy) {
    equalObj = (((ISsiWifiConfigurationProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
  }
  return equalObj;
  }
  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual WifiParameterTypeVector listSupportedWifiParameterTypes() {
    WifiParameterTypeVector ret = new WifiParameterTypeVector(BrimetoSsiCommonPINVOKE.ISsiWifiConfigurationProxy_listSupportedWifiParameterTypes(swigCPtr), true);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isSupported(WifiParameterTypeProxy wifiParameterType) {
    bool ret = BrimetoSsiCommonPINVOKE.ISsiWifiConfigurationProxy_isSupported(swigCPtr, (int)wifiParameterType);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IWifiParameterProxy createWifiParameter(WifiParameterTypeProxy parameterType) {
    // A zero pointer becomes null; any other result is wrapped as the owner of the new native
    // parameter, so each call yields a separate owning wrapper.
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ISsiWifiConfigurationProxy_createWifiParameter(swigCPtr, (int)parameterType);
    IWifiParameterProxy ret = (cPtr == IntPtr.Zero) ? null : new IWifiParameterProxy(cPtr, true);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setWifiSettings(WifiSettingsProxy settings) {
    // Only the native pointer of the settings is passed, with null settings sent as a zero
    // pointer; the caller's wrapper keeps its ownership flag unchanged.
    BrimetoSsiCommonPINVOKE.ISsiWifiConfigurationProxy_setWifiSettings(swigCPtr, WifiSettingsProxy.getCPtr(settings));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual WifiSettingsProxy getWifiSettings() {
    // Non-owning and not checked for zero, so the returned wrapper never deletes the native
    // settings and may wrap a zero pointer.
    WifiSettingsProxy ret = new WifiSettingsProxy(BrimetoSsiCommonPINVOKE.ISsiWifiConfigurationProxy_getWifiSettings(swigCPtr), false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ISsiWifiConfigurationProxy getSsiWifiConfiguration(ISsiInterfaceProxy iObj) {
    // Null when the native lookup returns zero; otherwise the returned wrapper is non-owning.
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ISsiWifiConfigurationProxy_getSsiWifiConfiguration(ISsiInterfaceProxy.getCPtr(iObj));
    ISsiWifiConfigurationProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiWifiConfigurationProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
