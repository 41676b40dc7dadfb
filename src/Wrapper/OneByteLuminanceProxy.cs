/*
 * Wraps a native one-byte luminance value that .NET code can create, read and change. The byte
 * constructor allocates a new native object that this wrapper owns, and the pointer constructor
 * wraps an existing one. The base IOneByteLuminanceProxy holds the upcast pointer and the
 * ownership flag that Dispose consults.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class OneByteLuminanceProxy : IOneByteLuminanceProxy {
  private HandleRef swigCPtr;

  public OneByteLuminanceProxy(nint cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.OneByteLuminanceProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(OneByteLuminanceProxy obj) {
    return (obj == null) ? new HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~OneByteLuminanceProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_OneByteLuminanceProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, System.IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
  bool equal = false;
    if (obj is OneByteLuminanceProxy) {
      equal = (((OneByteLuminanceProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// This creates a fresh native object and marks the wrapper as its owner, so Dispose or the
  /// finalizer deletes it. Any byte from 0 to 255 is accepted by the signature.
  /// </summary>
  public OneByteLuminanceProxy(byte luminance) : this(BrimetoSsiCommonPINVOKE.new_OneByteLuminanceProxy(luminance), true) {
    // If a pending exception is thrown here, the native object already exists and this partly
    // built wrapper owns it, so the wrapper's finalizer still releases it.
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This overrides the base getter, so a call through an IOneByteLuminanceProxy reference reaches
  /// this class's native entry point.
  /// </summary>
  public override byte getLuminance() {
    byte ret = BrimetoSsiCommonPINVOKE.OneByteLuminanceProxy_getLuminance(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This setter is not virtual and does not appear on the base, so it is reachable only through an
  /// OneByteLuminanceProxy reference.
  /// </summary>
  public void setLuminance(byte luminance) {
    BrimetoSsiCommonPINVOKE.OneByteLuminanceProxy_setLuminance(swigCPtr, luminance);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
