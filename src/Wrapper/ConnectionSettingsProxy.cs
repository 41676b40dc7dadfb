/*
 * Wraps a native connection-settings object built from a connection type and, optionally, a vector
 * of connection parameters. Constructors pass the type as its int value and give this wrapper
 * ownership of the new native object. Queries read the type, look up or test for one parameter by
 * its type, or fetch every parameter. Results are returned as new wrapper objects whose ownership
 * flag depends on the method. Every constructor and query rethrows a pending native exception.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {
    
    using System;
    using System.Runtime.InteropServices;
    
public class ConnectionSettingsProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ConnectionSettingsProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new  HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ConnectionSettingsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ConnectionSettingsProxy() {
    Dispose();
  }

  /// <summary>
  /// Deletes the native settings only when owned, then zeroes the handle so a repeated call or the
  /// finalizer does nothing further.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ConnectionSettingsProxy(swigCPtr);
        }
        swigCPtr = new  HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
  
  /// <summary>
  /// Equality compares native addresses, not the settings' contents; two wrappers of one native
  /// object are equal.
  /// </summary>
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ConnectionSettingsProxy)
      equal = (((ConnectionSettingsProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }
  
  public override int GetHashCode() {
    // On a 64-bit handle only the low 32 bits survive the cast, but equal handles still hash
    // alike.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public ConnectionSettingsProxy(ConnectionTypeProxy connectionType) : this(BrimetoSsiCommonPINVOKE.new_ConnectionSettingsProxy__SWIG_0((int)connectionType), true)  {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null parameter vector reaches native code as a zero handle through
  /// IConnectionParameterVector.getCPtr.
  /// </summary>
  public ConnectionSettingsProxy(ConnectionTypeProxy connectionType, IConnectionParameterVector parameter) : this(BrimetoSsiCommonPINVOKE.new_ConnectionSettingsProxy__SWIG_1((int)connectionType, IConnectionParameterVector.getCPtr(parameter)), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public ConnectionTypeProxy getConnectionType() {
    // The native int result is cast back to ConnectionTypeProxy.
    ConnectionTypeProxy ret = (ConnectionTypeProxy)BrimetoSsiCommonPINVOKE.ConnectionSettingsProxy_getConnectionType(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IConnectionParameterProxy getConnectionParameter(ConnectionParameterTypeProxy connectionParameterType) {
    // The wrapper is created with cMemoryOwn false, so it is marked as not owning the native
    // parameter. This differs from getConnectionParameters, which marks its result as owning.
    IConnectionParameterProxy ret = new IConnectionParameterProxy(BrimetoSsiCommonPINVOKE.ConnectionSettingsProxy_getConnectionParameter(swigCPtr, (int)connectionParameterType), false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasConnectionParameter(ConnectionParameterTypeProxy connectionParameterType) {
    bool ret = BrimetoSsiCommonPINVOKE.ConnectionSettingsProxy_hasConnectionParameter(swigCPtr, (int)connectionParameterType);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IConnectionParameterVector getConnectionParameters() {
    // The returned vector is created with cMemoryOwn true, so it is marked as owning its native
    // object.
    IConnectionParameterVector ret = new IConnectionParameterVector(BrimetoSsiCommonPINVOKE.ConnectionSettingsProxy_getConnectionParameters(swigCPtr), true);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
