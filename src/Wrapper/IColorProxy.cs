/*
 * Wraps a native color object, using the same ownership-flag disposal and address-based equality
 * as the other wrappers. The static getRGBColorModel passes a color's handle to native code and
 * returns a non-owning RGB model wrapper. It returns null when the native side returns a zero
 * pointer. The parameterless constructor allocates a native color that this wrapper owns.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IColorProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IColorProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so static calls can pass null through to native code.
  /// </summary>
  public static HandleRef getCPtr(IColorProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IColorProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // After the first call the handle is zero, so any later call, including the finalizer, skips
      // the deletion.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IColorProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IColorProxy) {
      equal = (((IColorProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    // The hash comes from the native address, which keeps it consistent with Equals.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public static IRGBColorModelProxy getRGBColorModel(IColorProxy color) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.IColorProxy_getRGBColorModel(IColorProxy.getCPtr(color));
    IRGBColorModelProxy ret = (cPtr == IntPtr.Zero) ? null : new IRGBColorModelProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IColorProxy() : this(BrimetoSsiCommonPINVOKE.new_IColorProxy(), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
