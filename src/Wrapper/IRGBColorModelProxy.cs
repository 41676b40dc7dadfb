/*
 * Wraps a native RGB color model object in a managed class. Each red, green and blue getter or
 * setter forwards one byte to the native object and then rethrows any exception the native call
 * recorded. The wrapper keeps its own native pointer while the base color proxy holds the upcast
 * one. Dispose clears both, and deletes the native object only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

public class IRGBColorModelProxy : IColorProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the pointer converted by the native upcast call, while swigCPtr keeps the
  /// pointer exactly as passed in.
  /// </summary>
  public IRGBColorModelProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.IRGBColorModelProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IRGBColorModelProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRGBColorModelProxy() {
    Dispose();
  }

  /// <summary>
  /// Runs under a lock so a finalizer and an explicit call cannot both delete. Ownership is cleared
  /// before the delete, so a second call finds a zero handle and goes straight to SuppressFinalize
  /// and the base Dispose.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IRGBColorModelProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Two wrappers are equal when they hold the same native pointer, so separate wrappers for one
  /// native object compare equal.
  /// </summary>
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IRGBColorModelProxy)
      equal = (((IRGBColorModelProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual byte getRed() {
    byte ret = BrimetoSsiCommonPINVOKE.IRGBColorModelProxy_getRed(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setRed(byte red) {
    BrimetoSsiCommonPINVOKE.IRGBColorModelProxy_setRed(swigCPtr, red);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual byte getGreen() {
    byte ret = BrimetoSsiCommonPINVOKE.IRGBColorModelProxy_getGreen(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setGreen(byte green) {
    BrimetoSsiCommonPINVOKE.IRGBColorModelProxy_setGreen(swigCPtr, green);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual byte getBlue() {
    byte ret = BrimetoSsiCommonPINVOKE.IRGBColorModelProxy_getBlue(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setBlue(byte blue) {
    BrimetoSsiCommonPINVOKE.IRGBColorModelProxy_setBlue(swigCPtr, blue);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
