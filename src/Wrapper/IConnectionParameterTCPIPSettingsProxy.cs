/*
 * Wraps native TCP/IP connection settings, reading and writing the port and IPv4 address through
 * native calls that rethrow a recorded native error as a managed exception. The wrapper keeps the
 * address of the settings object itself, while its base receives the address returned by the
 * upcast call. Disposal deletes at this level and then hands on to the base.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// TCP/IP settings: address and port of the target. Through the external settings it also carries
/// the communicator, so disposal runs through three levels.
/// </summary>
public class IConnectionParameterTCPIPSettingsProxy : IConnectionParameterExternalSettingsProxy {
  /// <summary>
  /// Address at this class's own level; the native calls and Equals here use it, not the base
  /// class's pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base is given the address returned by the upcast call, and the ownership flag is stored by
  /// the base, not by this class.
  /// </summary>
  public IConnectionParameterTCPIPSettingsProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.IConnectionParameterTCPIPSettingsProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IConnectionParameterTCPIPSettingsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IConnectionParameterTCPIPSettingsProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // swigCMemOwn is the base class's field, so clearing it here is what base.Dispose sees
        // when it runs after this level has released its pointer.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IConnectionParameterTCPIPSettingsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IConnectionParameterTCPIPSettingsProxy)
      equal = (((IConnectionParameterTCPIPSettingsProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public override ConnectionParameterTypeProxy getConnectionParameterType() {
    ConnectionParameterTypeProxy ret = (ConnectionParameterTypeProxy)BrimetoSsiCommonPINVOKE.IConnectionParameterTCPIPSettingsProxy_getConnectionParameterType(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int getTCPIPPort() {
    int ret = BrimetoSsiCommonPINVOKE.IConnectionParameterTCPIPSettingsProxy_getTCPIPPort(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No range check happens on the managed side: a value such as 70000 reaches native code
  /// unchanged, and only a native error recorded for the call is thrown here.
  /// </summary>
  public virtual void setTCPIPPort(int port) {
    BrimetoSsiCommonPINVOKE.IConnectionParameterTCPIPSettingsProxy_setTCPIPPort(swigCPtr, port);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string getIPV4Address() {
    string ret = BrimetoSsiCommonPINVOKE.IConnectionParameterTCPIPSettingsProxy_getIPV4Address(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The address goes to native code as a UTF-8 string; a null address arrives as a null pointer.
  /// </summary>
  public virtual void setIPV4Address(string address) {
    BrimetoSsiCommonPINVOKE.IConnectionParameterTCPIPSettingsProxy_setIPV4Address(swigCPtr, address);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
