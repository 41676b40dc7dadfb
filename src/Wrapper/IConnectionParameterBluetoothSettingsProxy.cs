/*
 * Wraps a native Bluetooth connection parameter object so managed code can read and set its
 * address string. It extends the external-settings wrapper. The constructor hands the base an
 * upcast pointer and keeps the raw one for its own calls, so the base chain and this class each
 * address their own view of the same native object. Every accessor passes the stored handle to
 * BrimetoSsiCommonPINVOKE and then rethrows any exception the native side left pending.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IConnectionParameterBluetoothSettingsProxy : IConnectionParameterExternalSettingsProxy {
  private HandleRef swigCPtr;

  public IConnectionParameterBluetoothSettingsProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.IConnectionParameterBluetoothSettingsProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IConnectionParameterBluetoothSettingsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IConnectionParameterBluetoothSettingsProxy() {
    Dispose();
  }

  /// <summary>
  /// Deletes the native object only if this wrapper owns it. It clears swigCMemOwn before calling
  /// base.Dispose, so the base classes see no ownership and the object is deleted exactly once.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IConnectionParameterBluetoothSettingsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IConnectionParameterBluetoothSettingsProxy)
      equal = (((IConnectionParameterBluetoothSettingsProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public override ConnectionParameterTypeProxy getConnectionParameterType() {
    ConnectionParameterTypeProxy ret = (ConnectionParameterTypeProxy)BrimetoSsiCommonPINVOKE.IConnectionParameterBluetoothSettingsProxy_getConnectionParameterType(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getAddress() {
    string ret = BrimetoSsiCommonPINVOKE.IConnectionParameterBluetoothSettingsProxy_getAddress(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setAddress(string address) {
    // The address string goes to native code as is; a pending native error is thrown once the call
    // returns.
    BrimetoSsiCommonPINVOKE.IConnectionParameterBluetoothSettingsProxy_setAddress(swigCPtr, address);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
