/*
 * Queries which subscription types a native interface supports and hands out subscription objects
 * by type. It is reached from a generic interface wrapper through getSsiSubscriptions. Each call
 * is forwarded with the type enum passed as an integer. Unlike the interface lookup,
 * getSubscription returns a wrapper created as owner of its native object.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {
using System;
using System.Runtime.InteropServices;

public class ISsiSubscriptionsProxy : ISsiInterfaceProxy {
  private HandleRef swigCPtr;

  public ISsiSubscriptionsProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.ISsiSubscriptionsProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static new HandleRef getCPtr(ISsiSubscriptionsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiSubscriptionsProxy() {
    Dispose();
  }

  public override void Dispose() {
  lock(this) {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        BrimetoSsiCommonPINVOKE.delete_ISsiSubscriptionsProxy(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    GC.SuppressFinalize(this);
    base.Dispose();
  }
  }
  public override bool Equals(object obj) {
  bool equalObj = false;
  if(obj is ISsiSubscriptionsProxy) {
    equalObj = (((ISsiSubscriptionsProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
  }
  return equalObj;
  }
  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual SubscriptionTypeVector listSupportedSubscriptionTypes() {
    // The list of supported types is wrapped as the owner of the returned native vector.
    SubscriptionTypeVector ret = new SubscriptionTypeVector(BrimetoSsiCommonPINVOKE.ISsiSubscriptionsProxy_listSupportedSubscriptionTypes(swigCPtr), true);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool hasSubscription(SubscriptionTypeProxy subscriptionType) {
    bool ret = BrimetoSsiCommonPINVOKE.ISsiSubscriptionsProxy_hasSubscription(swigCPtr, (int)subscriptionType);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ISubscriptionProxy getSubscription(SubscriptionTypeProxy subscriptionType) {
    // A zero pointer becomes null; otherwise each call builds a new owning wrapper around whatever
    // pointer the native side returns, so two calls for the same type give two separate owning
    // wrappers.
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ISsiSubscriptionsProxy_getSubscription(swigCPtr, (int)subscriptionType);
    ISubscriptionProxy ret = (cPtr == IntPtr.Zero) ? null : new ISubscriptionProxy(cPtr, true);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ISsiSubscriptionsProxy getSsiSubscriptions(ISsiInterfaceProxy iObj) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ISsiSubscriptionsProxy_getSsiSubscriptions(ISsiInterfaceProxy.getCPtr(iObj));
    // Non-owning, unlike getSubscription: disposing the returned interface wrapper leaves the
    // native object in place, and a zero lookup result becomes null.
    ISsiSubscriptionsProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiSubscriptionsProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
