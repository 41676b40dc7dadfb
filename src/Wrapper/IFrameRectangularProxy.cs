/*
 * Wraps a native rectangular frame as an IFrameProxy subclass. Its corners are read as
 * HaVaAnglesProxy values and are written together through setOppositeCorners.
 * IFrameBoundsProxy.getBoundingFrame and IFrameProxy.getFrameRectangular both return it without
 * ownership.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IFrameRectangularProxy : IFrameProxy {
  private HandleRef swigCPtr;

  public IFrameRectangularProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.IFrameRectangularProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IFrameRectangularProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IFrameRectangularProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The flag is cleared before base.Dispose, so IFrameProxy.Dispose only zeroes its pointer.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IFrameRectangularProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equalsReturn = false;
    if (obj is IFrameRectangularProxy) {
      equalsReturn = ((IFrameRectangularProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
    }
    return equalsReturn;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual HaVaAnglesProxy getUpperLeftCorner() {
    // The corner wrapper is non-owning, and unlike the frame getters a zero pointer is not turned
    // into null.
    HaVaAnglesProxy ret = new HaVaAnglesProxy(BrimetoSsiCommonPINVOKE.IFrameRectangularProxy_getUpperLeftCorner(swigCPtr), false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual HaVaAnglesProxy getLowerRightCorner() {
    HaVaAnglesProxy ret = new HaVaAnglesProxy(BrimetoSsiCommonPINVOKE.IFrameRectangularProxy_getLowerRightCorner(swigCPtr), false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setOppositeCorners(HaVaAnglesProxy upperLeft, HaVaAnglesProxy lowerRight) {
    // Both corners are set in one native call; a null argument passes a zero handle.
    BrimetoSsiCommonPINVOKE.IFrameRectangularProxy_setOppositeCorners(swigCPtr, HaVaAnglesProxy.getCPtr(upperLeft), HaVaAnglesProxy.getCPtr(lowerRight));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
