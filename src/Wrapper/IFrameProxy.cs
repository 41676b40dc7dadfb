/*
 * Base wrapper for native frame objects. It holds the native pointer and ownership flag, compares
 * frames natively, reports the frame type, clones, and offers static conversions to each specific
 * frame wrapper. Each subclass passes its upcast pointer to this constructor and keeps its own
 * pointer for its own calls. Its Dispose deletes the native object and clears the shared flag
 * before calling this Dispose. Each static conversion returns null when native code returns a zero
 * pointer, and otherwise a non-owning wrapper.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IFrameProxy : global::System.IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected so subclasses can clear it before base.Dispose; this Dispose then does not delete
  /// again through the upcast pointer.
  /// </summary>
  protected bool swigCMemOwn;

  public IFrameProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IFrameProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IFrameProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IFrameProxy(swigCPtr);
        }
        // The pointer is zeroed whether or not it was owned, so later calls pass a zero handle.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called on every Dispose, so a wrapper disposed explicitly has no finalizer run afterwards.
      global::System.GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equalsReturn = false;
    if (obj is IFrameProxy) {
      // Compares pointer identity only; equals asks native code instead.
      equalsReturn = ((IFrameProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
    }
    return equalsReturn;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// Unlike Equals, which compares pointers, the result here comes from native code; a null frame
  /// is passed as a zero handle.
  /// </summary>
  public virtual bool equals(IFrameProxy frame) {
    bool ret = BrimetoSsiCommonPINVOKE.IFrameProxy_equals(swigCPtr, IFrameProxy.getCPtr(frame));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual FrameTypeProxy getFrameType() {
    // The native integer is cast straight to the enum, so a value with no named member still comes
    // back as that number.
    FrameTypeProxy ret = (FrameTypeProxy)BrimetoSsiCommonPINVOKE.IFrameProxy_getFrameType(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IFrameProxy clone() {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.IFrameProxy_clone(swigCPtr);
    // The returned wrapper owns the clone, so disposing it deletes that native object. It is a
    // plain IFrameProxy, so reach type-specific calls through the static conversions below.
    IFrameProxy ret = (cPtr == IntPtr.Zero) ? null : new IFrameProxy(cPtr, true);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The static conversions share this shape: a null iObj becomes a zero handle, a zero result
  /// becomes null, and any other result is wrapped without ownership. Example: getFrameDome on a
  /// frame whose native call returns zero gives null, and callers can test for that before using
  /// dome calls.
  /// </summary>
  public static IFrameBoundsProxy getFrameBounds(IFrameProxy iObj) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.IFrameProxy_getFrameBounds(IFrameProxy.getCPtr(iObj));
    IFrameBoundsProxy ret = (cPtr == IntPtr.Zero) ? null : new IFrameBoundsProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IFrameVerticalLimitsProxy getFrameVerticalLimits(IFrameProxy iObj) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.IFrameProxy_getFrameVerticalLimits(IFrameProxy.getCPtr(iObj));
    IFrameVerticalLimitsProxy ret = (cPtr == IntPtr.Zero) ? null : new IFrameVerticalLimitsProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IFrameRectangularProxy getFrameRectangular(IFrameProxy iObj) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.IFrameProxy_getFrameRectangular(IFrameProxy.getCPtr(iObj));
    IFrameRectangularProxy ret = (cPtr == IntPtr.Zero) ? null : new IFrameRectangularProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IFramePolygonalProxy getFramePolygonal(IFrameProxy iObj) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.IFrameProxy_getFramePolygonal(IFrameProxy.getCPtr(iObj));
    IFramePolygonalProxy ret = (cPtr == IntPtr.Zero) ? null : new IFramePolygonalProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned IFramePlanarProxy also carries the vertex-list calls through its
  /// IFramePolygonalProxy base.
  /// </summary>
  public static IFramePlanarProxy getFramePlanar(IFrameProxy iObj) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.IFrameProxy_getFramePlanar(IFrameProxy.getCPtr(iObj));
    IFramePlanarProxy ret = (cPtr == IntPtr.Zero) ? null : new IFramePlanarProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IFrameRingProxy getFrameRing(IFrameProxy iObj) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.IFrameProxy_getFrameRing(IFrameProxy.getCPtr(iObj));
    IFrameRingProxy ret = (cPtr == IntPtr.Zero) ? null : new IFrameRingProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IFrameFullProxy getFrameFull(IFrameProxy iObj) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.IFrameProxy_getFrameFull(IFrameProxy.getCPtr(iObj));
    IFrameFullProxy ret = (cPtr == IntPtr.Zero) ? null : new IFrameFullProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IFrameDomeProxy getFrameDome(IFrameProxy iObj) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.IFrameProxy_getFrameDome(IFrameProxy.getCPtr(iObj));
    IFrameDomeProxy ret = (cPtr == IntPtr.Zero) ? null : new IFrameDomeProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
