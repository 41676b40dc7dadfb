/*
 * Managed handle to a native sensor, layered on the interface-provider wrapper, that forwards
 * connection management to native code. It covers listener registration, queries for supported
 * connection types, parameter types and disconnect modes, parameter creation, and connect, cancel
 * and disconnect. Every method passes the sensor's pointer plus arguments, sending enums as int
 * and wrappers as their native pointers, then rethrows any pending native exception. Connection
 * settings come back as a non-owning wrapper, while vectors and created parameters are owned by
 * the returned wrapper and deleted when it is disposed.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

public class ISensorProxy : ISsiInterfaceProviderProxy {
  /// <summary>
  /// Holds the pointer as passed to the constructor, separate from the upcast pointer stored by the
  /// base.
  /// </summary>
  private HandleRef swigCPtr;

  public ISensorProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.ISensorProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ISensorProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISensorProxy() {
    Dispose();
  }

  /// <summary>
  /// Deletes only an owned native sensor, clears this handle, then lets the base clear its own.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ISensorProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ISensorProxy)
      equal = (((ISensorProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// The listener goes over as its native pointer, and a null listener becomes a zero pointer. The
  /// managed listener is not stored here, so this call by itself does not keep it reachable.
  /// </summary>
  public virtual void addConnectionStateChangedListener(IConnectionStateChangedListenerProxy listener) {
    BrimetoSsiCommonPINVOKE.ISensorProxy_addConnectionStateChangedListener(swigCPtr, IConnectionStateChangedListenerProxy.getCPtr(listener));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void removeConnectionStateChangedListener(IConnectionStateChangedListenerProxy listener) {
    BrimetoSsiCommonPINVOKE.ISensorProxy_removeConnectionStateChangedListener(swigCPtr, IConnectionStateChangedListenerProxy.getCPtr(listener));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wrapped with ownership false, so disposing the returned settings does not delete the native
  /// object.
  /// </summary>
  public virtual ConnectionSettingsProxy getConnectionSettings() {
    ConnectionSettingsProxy ret = new ConnectionSettingsProxy(BrimetoSsiCommonPINVOKE.ISensorProxy_getConnectionSettings(swigCPtr), false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ConnectionStateProxy getConnectionState() {
    // The native int is cast straight to the enum with no range check; a number with no named
    // member still yields an enum holding that number.
    ConnectionStateProxy ret = (ConnectionStateProxy)BrimetoSsiCommonPINVOKE.ISensorProxy_getConnectionState(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isConnectionTypeSupported(ConnectionTypeProxy connectionType) {
    bool ret = BrimetoSsiCommonPINVOKE.ISensorProxy_isConnectionTypeSupported(swigCPtr, (int)connectionType);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isConnectionParameterTypeSupported(ConnectionTypeProxy connectionType, ConnectionParameterTypeProxy connectionParameterType) {
    bool ret = BrimetoSsiCommonPINVOKE.ISensorProxy_isConnectionParameterTypeSupported(swigCPtr, (int)connectionType, (int)connectionParameterType);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned vector is owned by its wrapper; disposing it deletes the native vector instead of
  /// waiting for finalization.
  /// </summary>
  public virtual ConnectionTypeVector listSupportedConnectionTypes() {
    ConnectionTypeVector ret = new ConnectionTypeVector(BrimetoSsiCommonPINVOKE.ISensorProxy_listSupportedConnectionTypes(swigCPtr), true);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ConnectionParameterTypeVector listSupportedConnectionParameterTypes(ConnectionTypeProxy connectionType) {
    ConnectionParameterTypeVector ret = new ConnectionParameterTypeVector(BrimetoSsiCommonPINVOKE.ISensorProxy_listSupportedConnectionParameterTypes(swigCPtr, (int)connectionType), true);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Owning wrapper. Unlike the property accessors, the pointer is not checked for zero, so a zero
  /// result still yields a wrapper rather than null.
  /// </summary>
  public virtual IConnectionParameterProxy createConnectionParameter(ConnectionParameterTypeProxy connectionParameterType) {
    IConnectionParameterProxy ret = new IConnectionParameterProxy(BrimetoSsiCommonPINVOKE.ISensorProxy_createConnectionParameter(swigCPtr, (int)connectionParameterType), true);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void cancelConnect() {
    BrimetoSsiCommonPINVOKE.ISensorProxy_cancelConnect(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This overload and disconnect(DisconnectModeProxy) reach different native entry points; this
  /// one passes no mode.
  /// </summary>
  public virtual void disconnect() {
    BrimetoSsiCommonPINVOKE.ISensorProxy_disconnect__SWIG_0(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null settings argument is sent as a zero pointer.
  /// </summary>
  public virtual void connect(ConnectionSettingsProxy connectionSettings) {
    BrimetoSsiCommonPINVOKE.ISensorProxy_connect(swigCPtr, ConnectionSettingsProxy.getCPtr(connectionSettings));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual DisconnectModeVector listSupportedDisconnectModes() {
    DisconnectModeVector ret = new DisconnectModeVector(BrimetoSsiCommonPINVOKE.ISensorProxy_listSupportedDisconnectModes(swigCPtr), true);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Checks one disconnect mode; listSupportedDisconnectModes returns the supported set as an owned
  /// vector.
  /// </summary>
  public virtual bool isSupported(DisconnectModeProxy disconnectMode) {
    bool ret = BrimetoSsiCommonPINVOKE.ISensorProxy_isSupported(swigCPtr, (int)disconnectMode);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The mode is passed as its int value; isSupported can be called first to check it.
  /// </summary>
  public virtual void disconnect(DisconnectModeProxy disconnectMode) {
    BrimetoSsiCommonPINVOKE.ISensorProxy_disconnect__SWIG_1(swigCPtr, (int)disconnectMode);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
