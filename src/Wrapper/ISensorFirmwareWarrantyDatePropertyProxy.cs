/*
 * Wraps a native warranty date property exposed as a long sensor property. The base holds the
 * upcast pointer and this class keeps the original. Dispose deletes the native object only when
 * owned, clears the handle and then disposes the base.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

public class ISensorFirmwareWarrantyDatePropertyProxy : ILongSensorProperty {
  private HandleRef swigCPtr;

  public ISensorFirmwareWarrantyDatePropertyProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.ISensorFirmwareWarrantyDatePropertyProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ISensorFirmwareWarrantyDatePropertyProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISensorFirmwareWarrantyDatePropertyProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ISensorFirmwareWarrantyDatePropertyProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ISensorFirmwareWarrantyDatePropertyProxy)
      equal = (((ISensorFirmwareWarrantyDatePropertyProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  /// <summary>
  /// The 64-bit handle is cast to int, which keeps only its low 32 bits; a zero handle after
  /// Dispose hashes to 0.
  /// </summary>
  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

}

}
