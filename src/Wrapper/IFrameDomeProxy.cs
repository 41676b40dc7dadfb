/*
 * Wraps a native dome frame as an IFrameProxy subclass and gets or sets its vertical angle through
 * native calls. The base class receives the pointer converted by the upcast call, while the dome
 * calls use the pointer kept here.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IFrameDomeProxy : IFrameProxy {
  private HandleRef swigCPtr;

  public IFrameDomeProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.IFrameDomeProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IFrameDomeProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IFrameDomeProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Clearing the inherited flag first means IFrameProxy.Dispose sees it false and only
        // zeroes its own pointer, so the native object is deleted once, here.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IFrameDomeProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equalsReturn = false;
    if (obj is IFrameDomeProxy) {
      equalsReturn = ((IFrameDomeProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
    }
    return equalsReturn;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual double getVerticalAngle() {
    double ret = BrimetoSsiCommonPINVOKE.IFrameDomeProxy_getVerticalAngle(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setVerticalAngle(double vertricalAngle) {
    // The value goes straight to native code; no range check happens on the managed side.
    BrimetoSsiCommonPINVOKE.IFrameDomeProxy_setVerticalAngle(swigCPtr, vertricalAngle);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
