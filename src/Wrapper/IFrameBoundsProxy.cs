/*
 * Wraps a native frame-bounds object and reads its bounding rectangle and its horizontal and
 * vertical spans through native calls. IFrameProxy.getFrameBounds hands out instances that do not
 * own their native object. The public constructor takes an explicit ownership flag, and Dispose
 * deletes the native object only when that flag is set.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IFrameBoundsProxy : global::System.IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When false, as for wrappers from IFrameProxy.getFrameBounds, Dispose only forgets the pointer.
  /// </summary>
  protected bool swigCMemOwn;

  public IFrameBoundsProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IFrameBoundsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IFrameBoundsProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IFrameBoundsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equalsReturn = false;
    if (obj is IFrameBoundsProxy) {
      equalsReturn = ((IFrameBoundsProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
    }
    return equalsReturn;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual IFrameRectangularProxy getBoundingFrame() {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.IFrameBoundsProxy_getBoundingFrame(swigCPtr);
    // A zero pointer gives null; otherwise the wrapper is non-owning, so disposing it never
    // deletes the rectangle.
    IFrameRectangularProxy ret = (cPtr == IntPtr.Zero) ? null : new IFrameRectangularProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getHorizontalSpan() {
    // Each getter checks for a pending native exception before it returns its value.
    double ret = BrimetoSsiCommonPINVOKE.IFrameBoundsProxy_getHorizontalSpan(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getVerticalSpan() {
    double ret = BrimetoSsiCommonPINVOKE.IFrameBoundsProxy_getVerticalSpan(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
