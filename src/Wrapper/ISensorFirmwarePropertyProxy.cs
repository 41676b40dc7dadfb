/*
 * Wraps a native firmware property that is exposed as a string sensor property. The base receives
 * the upcast pointer and this class keeps the original. Dispose deletes the native object only if
 * this wrapper owns it, then passes disposal on to the base. Equality and hash come from the
 * native pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

public class ISensorFirmwarePropertyProxy : IStringSensorProperty {
  private HandleRef swigCPtr;

  public ISensorFirmwarePropertyProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.ISensorFirmwarePropertyProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ISensorFirmwarePropertyProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISensorFirmwarePropertyProxy() {
    Dispose();
  }

  /// <summary>
  /// Ownership is cleared before deleting, so repeated calls from code and the finalizer never
  /// delete twice.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ISensorFirmwarePropertyProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ISensorFirmwarePropertyProxy)
      equal = (((ISensorFirmwarePropertyProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

}

}
