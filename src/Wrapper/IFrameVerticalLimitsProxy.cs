/*
 * Wraps a native vertical-limits object and exposes its minimum and maximum vertical limits as
 * read-only doubles, fetched from native code on each call. Ownership is tracked in swigCMemOwn. A
 * proxy constructed with cMemoryOwn true deletes the native object on Dispose, and Dispose then
 * zeroes the handle so later Dispose or finalizer runs do nothing.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IFrameVerticalLimitsProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IFrameVerticalLimitsProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IFrameVerticalLimitsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IFrameVerticalLimitsProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IFrameVerticalLimitsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IFrameVerticalLimitsProxy)
      equal = ((IFrameVerticalLimitsProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
    return equal;
  }

  public override int GetHashCode() {
    // Two proxies are equal when they wrap the same native address. The hash truncates that
    // address to 32 bits, so equal proxies still hash alike.
    return (int) this.swigCPtr.Handle.ToInt64();
  }

  public virtual double getVerticalLimitMin() {
    double ret = BrimetoSsiCommonPINVOKE.IFrameVerticalLimitsProxy_getVerticalLimitMin(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getVerticalLimitMax() {
    double ret = BrimetoSsiCommonPINVOKE.IFrameVerticalLimitsProxy_getVerticalLimitMax(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
