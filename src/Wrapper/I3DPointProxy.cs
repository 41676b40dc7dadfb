/*
 * Wraps a native 3D point that is also a 2D point, adding static accessors for its Cartesian and
 * spherical views. The base class holds the upcast 2D address, while this class keeps the 3D
 * address. Both share one ownership flag. Dispose releases the 3D object first and then lets the
 * base clear its own handle.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class I3DPointProxy : I2DPointProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast turns the 3D pointer into the address of its 2D part, which the base members pass
  /// to native code.
  /// </summary>
  public I3DPointProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.I3DPointProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hides the base getCPtr so callers holding a 3D proxy get the 3D address, not the upcast one.
  /// </summary>
  public static new HandleRef getCPtr(I3DPointProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~I3DPointProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the shared flag here makes base.Dispose skip its own delete, so the native
          // object is freed only once.
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_I3DPointProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equals = false;
    if (obj is I3DPointProxy) {
      // Compares the 3D addresses, not the upcast ones held by the base.
      equals = (((I3DPointProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equals;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public static Cartesian3DPointProxy getCartesian3DPoint(I3DPointProxy i3dPoint) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.I3DPointProxy_getCartesian3DPoint(I3DPointProxy.getCPtr(i3dPoint));
    // Like the 2D accessors, the result does not own the native object, and a zero pointer gives
    // null.
    Cartesian3DPointProxy ret = (cPtr == IntPtr.Zero) ? null : new Cartesian3DPointProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Spherical3DPointProxy getSpherical3DPoint(I3DPointProxy i3dPoint) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.I3DPointProxy_getSpherical3DPoint(I3DPointProxy.getCPtr(i3dPoint));
    Spherical3DPointProxy ret = (cPtr == IntPtr.Zero) ? null : new Spherical3DPointProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public I3DPointProxy() : this(BrimetoSsiCommonPINVOKE.new_I3DPointProxy(), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
