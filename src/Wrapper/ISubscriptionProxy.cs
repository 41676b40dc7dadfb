/*
 * Wraps a native subscription object and exposes its type, start, end and option through native
 * calls. The wrapper owns the native object only when built with ownership. Dispose deletes it at
 * most once and then zeroes the pointer, whether it runs directly or from the finalizer. Each
 * getter rethrows an exception the native side left pending before it returns.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {
using System;
using System.Runtime.InteropServices;

public class ISubscriptionProxy : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected so derived wrappers share it; it is cleared before the delete, so a repeated Dispose
  /// cannot delete twice.
  /// </summary>
  protected bool swigCMemOwn;

  public ISubscriptionProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
 
  public static HandleRef getCPtr(ISubscriptionProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
 
  ~ISubscriptionProxy() {
    Dispose();
  }
 
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ISubscriptionProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ISubscriptionProxy)
      equal = ((ISubscriptionProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual SubscriptionTypeProxy getSubscriptionType() {
    int ret = BrimetoSsiCommonPINVOKE.ISubscriptionProxy_getSubscriptionType(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    // A C# enum cast accepts any int, so a native value with no named member is returned as that
    // number.
    return (SubscriptionTypeProxy)ret;
  }

  public virtual long getStart() {
    long ret = BrimetoSsiCommonPINVOKE.ISubscriptionProxy_getStart(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual long getEnd() {
    long ret = BrimetoSsiCommonPINVOKE.ISubscriptionProxy_getEnd(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getOption() {
    string ret = BrimetoSsiCommonPINVOKE.ISubscriptionProxy_getOption(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
