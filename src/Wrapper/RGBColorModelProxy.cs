/*
 * Wraps a native RGB color object so managed code can read and change its red, green and blue
 * bytes. Each accessor passes the stored native pointer to a P/Invoke entry point. It then
 * rethrows any exception that the native side recorded as pending. The class keeps its own pointer
 * and hands the base type a pointer converted by RGBColorModelProxy_SWIGUpcast. Dispose frees the
 * native object only when this wrapper owns it, then chains to the base.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {
using System;
using System.Runtime.InteropServices;

public class RGBColorModelProxy : IRGBColorModelProxy {
  /// <summary>
  /// Hides the base pointer field and holds the unconverted pointer that the RGB-specific native
  /// calls expect.
  /// </summary>
  private new HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object; pass false for pointers that
  /// another owner frees.
  /// </summary>
  public RGBColorModelProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.RGBColorModelProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(RGBColorModelProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RGBColorModelProxy() {
    Dispose();
  }

  /// <summary>
  /// Runs from both explicit calls and the finalizer; zeroing the handle makes a second call skip
  /// the native delete.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so the flag no longer claims the object when
          // base.Dispose runs.
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_RGBColorModelProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

	#region Operator overloading
	
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is RGBColorModelProxy) {
      equal = (((RGBColorModelProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  /// <summary>
  /// Keeps only the low 32 bits of the address: a handle of 0x100000010 hashes to 16.
  /// </summary>
  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

	#endregion

  /// <summary>
  /// The new native object is owned (true), so disposing this wrapper deletes it.
  /// </summary>
  public RGBColorModelProxy(byte red, byte green, byte blue) : this(BrimetoSsiCommonPINVOKE.new_RGBColorModelProxy(red, green, blue), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public override byte getRed() {
    byte ret = BrimetoSsiCommonPINVOKE.RGBColorModelProxy_getRed(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void setRed(byte red) {
    BrimetoSsiCommonPINVOKE.RGBColorModelProxy_setRed(swigCPtr, red);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public override byte getGreen() {
    byte ret = BrimetoSsiCommonPINVOKE.RGBColorModelProxy_getGreen(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void setGreen(byte green) {
    BrimetoSsiCommonPINVOKE.RGBColorModelProxy_setGreen(swigCPtr, green);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public override byte getBlue() {
    byte ret = BrimetoSsiCommonPINVOKE.RGBColorModelProxy_getBlue(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void setBlue(byte blue) {
    BrimetoSsiCommonPINVOKE.RGBColorModelProxy_setBlue(swigCPtr, blue);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
