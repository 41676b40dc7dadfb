/*
 * Wraps a native recommended-firmware-update property as a subclass of IBoolSensorProperty. It
 * keeps its own native pointer, while the base class receives the pointer converted by the upcast
 * call. Dispose deletes the native object if it is owned, then calls base.Dispose.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {
using System;
using System.Runtime.InteropServices;

public class IFirmwareUpdateRecommendedPropertyProxy : IBoolSensorProperty {
  private HandleRef swigCPtr;

  public IFirmwareUpdateRecommendedPropertyProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.IFirmwareUpdateRecommendedPropertyProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IFirmwareUpdateRecommendedPropertyProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IFirmwareUpdateRecommendedPropertyProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The inherited ownership flag is cleared here, before base.Dispose runs.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IFirmwareUpdateRecommendedPropertyProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equalsReturn = false;
    if (obj is IFirmwareUpdateRecommendedPropertyProxy) {
      // Compares this class's own native pointer, not the upcast one held by the base.
      equalsReturn = ((IFirmwareUpdateRecommendedPropertyProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
    }
    return equalsReturn;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

}

}
