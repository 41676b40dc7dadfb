/*
 * Wraps a native serial-number connection parameter, exposing its type and a serial-number string
 * that can be read and written. As with the other parameter wrappers, the base receives an upcast
 * pointer and this class keeps the raw one. Every native call is followed by a pending-exception
 * check that turns native errors into thrown managed exceptions.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IConnectionParameterSerialNumberProxy : IConnectionParameterProxy {
  private HandleRef swigCPtr;

  public IConnectionParameterSerialNumberProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.IConnectionParameterSerialNumberProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IConnectionParameterSerialNumberProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IConnectionParameterSerialNumberProxy() {
    Dispose();
  }

  /// <summary>
  /// Only an owning wrapper deletes. Wrappers returned by
  /// IConnectionParameterProxy.getSerialNumberSettings are non-owning, so disposing them only
  /// zeroes the handles.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IConnectionParameterSerialNumberProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IConnectionParameterSerialNumberProxy)
      equal = (((IConnectionParameterSerialNumberProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public override ConnectionParameterTypeProxy getConnectionParameterType() {
    ConnectionParameterTypeProxy ret = (ConnectionParameterTypeProxy)BrimetoSsiCommonPINVOKE.IConnectionParameterSerialNumberProxy_getConnectionParameterType(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getSerialNumber() {
    // The string is read from native code on each call; nothing is cached in this wrapper.
    string ret = BrimetoSsiCommonPINVOKE.IConnectionParameterSerialNumberProxy_getSerialNumber(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setSerialNumber(string serialNumber) {
    // A pending native error is thrown only after the set call returns.
    BrimetoSsiCommonPINVOKE.IConnectionParameterSerialNumberProxy_setSerialNumber(swigCPtr, serialNumber);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
