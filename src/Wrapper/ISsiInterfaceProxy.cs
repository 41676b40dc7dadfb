/*
 * Wraps a native interface pointer in a disposable managed object and deletes the native object
 * only when this wrapper was created as its owner. Equality and hashing go by the native address,
 * so two wrappers around the same pointer compare equal.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {
using System;
using System.Runtime.InteropServices;

public class ISsiInterfaceProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ISsiInterfaceProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ISsiInterfaceProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiInterfaceProxy() {
    Dispose();
  }

  /// <summary>
  /// The handle is cleared even for non-owning wrappers, so later calls see a zero pointer, and a
  /// second Dispose finds it zero and does nothing.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ISsiInterfaceProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
  public override bool Equals(object obj) {
  bool equalObj = false;
  if(obj is ISsiInterfaceProxy) {
    equalObj = (((ISsiInterfaceProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
  }
  return equalObj;
  }
  public override int GetHashCode() {
    // The cast keeps only the low 32 bits of the address, so distinct pointers can share a hash
    // code while Equals still compares the full value.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual SsiInterfaceTypeProxy getInterfaceType() {
    SsiInterfaceTypeProxy ret = (SsiInterfaceTypeProxy)BrimetoSsiCommonPINVOKE.ISsiInterfaceProxy_getInterfaceType(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
