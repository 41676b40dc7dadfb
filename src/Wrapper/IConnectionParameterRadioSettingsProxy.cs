/*
 * Wraps native radio connection settings: a channel and a network id, each with a minimum and
 * maximum reported by native code. Setters pass values straight through, so keeping a channel or
 * network id in range relies on the native side or on callers reading the bounds first. For
 * example, callers would call setChannel only with values between getChannelMinimum() and
 * getChannelMaximum(). Lifetime follows the shared pattern: an upcast pointer goes to the base,
 * and Dispose drops ownership before chaining, so a single native delete happens.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IConnectionParameterRadioSettingsProxy : IConnectionParameterProxy {
  private HandleRef swigCPtr;

  public IConnectionParameterRadioSettingsProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.IConnectionParameterRadioSettingsProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IConnectionParameterRadioSettingsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IConnectionParameterRadioSettingsProxy() {
    Dispose();
  }

  /// <summary>
  /// base.Dispose re-enters lock(this) on the same thread, which C# monitors allow.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IConnectionParameterRadioSettingsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Compares this class's own pointer, which may differ from the upcast pointer held by the base.
  /// </summary>
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IConnectionParameterRadioSettingsProxy)
      equal = (((IConnectionParameterRadioSettingsProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public override ConnectionParameterTypeProxy getConnectionParameterType() {
    // An unvalidated enum cast of the native value, like the base version.
    ConnectionParameterTypeProxy ret = (ConnectionParameterTypeProxy)BrimetoSsiCommonPINVOKE.IConnectionParameterRadioSettingsProxy_getConnectionParameterType(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int getChannel() {
    int ret = BrimetoSsiCommonPINVOKE.IConnectionParameterRadioSettingsProxy_getChannel(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setChannel(int channel) {
    // There is no bounds check in managed code. An out-of-range value reaches native code, and any
    // error it raises comes back as a thrown exception.
    BrimetoSsiCommonPINVOKE.IConnectionParameterRadioSettingsProxy_setChannel(swigCPtr, channel);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual int getChannelMaximum() {
    // Bounds are fetched from native code on each call, not cached.
    int ret = BrimetoSsiCommonPINVOKE.IConnectionParameterRadioSettingsProxy_getChannelMaximum(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int getChannelMinimum() {
    int ret = BrimetoSsiCommonPINVOKE.IConnectionParameterRadioSettingsProxy_getChannelMinimum(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int getNetworkId() {
    int ret = BrimetoSsiCommonPINVOKE.IConnectionParameterRadioSettingsProxy_getNetworkId(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setNetworkId(int networkId) {
    // Same pass-through as setChannel; compare the value with getNetworkIdMinimum and
    // getNetworkIdMaximum beforehand to keep it in range.
    BrimetoSsiCommonPINVOKE.IConnectionParameterRadioSettingsProxy_setNetworkId(swigCPtr, networkId);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual int getNetworkIdMaximum() {
    int ret = BrimetoSsiCommonPINVOKE.IConnectionParameterRadioSettingsProxy_getNetworkIdMaximum(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int getNetworkIdMinimum() {
    int ret = BrimetoSsiCommonPINVOKE.IConnectionParameterRadioSettingsProxy_getNetworkIdMinimum(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
