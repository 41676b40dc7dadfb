/*
 * Wraps a native frame-ring object so managed code can read and write its start and stop vertical
 * angles through P/Invoke calls. The constructor passes the base class a pointer converted to the
 * base native type, and keeps its own pointer to the derived native object. Each accessor passes
 * that pointer to native code and then rethrows any exception the native side left pending.
 * Dispose deletes the native object only when this proxy owns it, then lets the base class release
 * its part.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IFrameRingProxy : IFrameProxy {
  /// <summary>
  /// Pointer to the native object as this derived type. It can differ from the converted pointer
  /// the base class holds, so every call in this class uses this one.
  /// </summary>
  private HandleRef swigCPtr;

  public IFrameRingProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.IFrameRingProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IFrameRingProxy obj) {
    // A null proxy maps to a zero handle, so native code receives a null pointer instead of the
    // call failing in managed code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IFrameRingProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IFrameRingProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IFrameRingProxy)
      equal = ((IFrameRingProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
    return equal;
  }

  public override int GetHashCode() {
    return (int) this.swigCPtr.Handle.ToInt64();
  }

  public virtual double getStartVerticalAngle() {
    double ret = BrimetoSsiCommonPINVOKE.IFrameRingProxy_getStartVerticalAngle(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setStartVerticalAngle(double startVerticalAngle) {
    BrimetoSsiCommonPINVOKE.IFrameRingProxy_setStartVerticalAngle(swigCPtr, startVerticalAngle);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual double getStopVerticalAngle() {
    double ret = BrimetoSsiCommonPINVOKE.IFrameRingProxy_getStopVerticalAngle(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setStopVerticalAngle(double stopVerticalAngle) {
    BrimetoSsiCommonPINVOKE.IFrameRingProxy_setStopVerticalAngle(swigCPtr, stopVerticalAngle);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
