/*
 * Wraps a native Wi-Fi settings object and forwards the port, address and parameter-type calls to
 * it. Each call goes straight to native code, then checks for a pending native exception and
 * rethrows it before returning. The constructor hands the base class an upcast copy of the pointer
 * but keeps the original for its own calls. Dispose releases this level's native object first,
 * then passes on to the base class.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wi-Fi settings: address and port of the target on the wireless network. Through the external
/// settings it also carries the communicator, so disposal runs through three levels.
/// </summary>
public class IConnectionParameterWifiSettingsProxy : IConnectionParameterExternalSettingsProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer returned by the upcast call, while swigCPtr keeps the original, so
  /// each level calls native code through its own handle.
  /// </summary>
  public IConnectionParameterWifiSettingsProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.IConnectionParameterWifiSettingsProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IConnectionParameterWifiSettingsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IConnectionParameterWifiSettingsProxy() {
    Dispose();
  }

  /// <summary>
  /// The delete runs only while swigCMemOwn is set, and the flag is cleared first, so a later
  /// Dispose or the finalizer skips it; swigCPtr is zeroed either way.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IConnectionParameterWifiSettingsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // swigCMemOwn is the inherited field, so once this level has deleted the object the base
      // sees it already false.
      base.Dispose();
    }
  }

  /// <summary>
  /// Compares native addresses, so two separately created wrappers around one native object are
  /// equal.
  /// </summary>
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IConnectionParameterWifiSettingsProxy)
      equal = (((IConnectionParameterWifiSettingsProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    // Truncates the 64-bit address to int; equal wrappers still hash alike.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public override ConnectionParameterTypeProxy getConnectionParameterType() {
    ConnectionParameterTypeProxy ret = (ConnectionParameterTypeProxy)BrimetoSsiCommonPINVOKE.IConnectionParameterWifiSettingsProxy_getConnectionParameterType(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int getTCPIPPort() {
    int ret = BrimetoSsiCommonPINVOKE.IConnectionParameterWifiSettingsProxy_getTCPIPPort(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setTCPIPPort(int port) {
    BrimetoSsiCommonPINVOKE.IConnectionParameterWifiSettingsProxy_setTCPIPPort(swigCPtr, port);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string getIPV4Address() {
    string ret = BrimetoSsiCommonPINVOKE.IConnectionParameterWifiSettingsProxy_getIPV4Address(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The address goes to native code as a UTF-8 string; a null address arrives as a null pointer.
  /// </summary>
  public virtual void setIPV4Address(string address) {
    BrimetoSsiCommonPINVOKE.IConnectionParameterWifiSettingsProxy_setIPV4Address(swigCPtr, address);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
