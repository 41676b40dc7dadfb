/*
 * Wraps native serial-port connection settings, adding an integer port to the communicator link it
 * inherits from the external-settings wrapper. Its pointer handling matches that base: an upcast
 * pointer goes up the chain, the raw pointer serves this class's calls, and Dispose deletes once
 * before chaining.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IConnectionParameterSerialSettingsProxy : IConnectionParameterExternalSettingsProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast pointer travels through both base constructors, and each of them upcasts again for
  /// its own base.
  /// </summary>
  public IConnectionParameterSerialSettingsProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.IConnectionParameterSerialSettingsProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IConnectionParameterSerialSettingsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IConnectionParameterSerialSettingsProxy() {
    Dispose();
  }

  /// <summary>
  /// Chains through the external-settings Dispose and then the root Dispose. swigCMemOwn is already
  /// false by then, so those calls only zero their handles.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IConnectionParameterSerialSettingsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IConnectionParameterSerialSettingsProxy)
      equal = (((IConnectionParameterSerialSettingsProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public override ConnectionParameterTypeProxy getConnectionParameterType() {
    ConnectionParameterTypeProxy ret = (ConnectionParameterTypeProxy)BrimetoSsiCommonPINVOKE.IConnectionParameterSerialSettingsProxy_getConnectionParameterType(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int getPort() {
    int ret = BrimetoSsiCommonPINVOKE.IConnectionParameterSerialSettingsProxy_getPort(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setPort(int port) {
    // The port number is passed through with no check here; any native rejection surfaces as a
    // thrown exception after the call.
    BrimetoSsiCommonPINVOKE.IConnectionParameterSerialSettingsProxy_setPort(swigCPtr, port);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
