/*
 * Wraps a native three-dimensional point in a managed object that extends the two-dimensional
 * point wrapper with a Z coordinate. Each instance keeps its native handle in swigCPtr and uses
 * the inherited swigCMemOwn flag to decide whether disposal deletes the native point. The
 * constructors and the Z accessors check after their native call and rethrow any exception
 * recorded as pending.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {
    
    using System;
    using System.Runtime.InteropServices;
    
public class Cartesian3DPointProxy : Cartesian2DPointProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer converted by Cartesian3DPointProxy_SWIGUpcast, while this
  /// class keeps the unconverted pointer for its own native calls.
  /// </summary>
  public Cartesian3DPointProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.Cartesian3DPointProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new  HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Cartesian3DPointProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Cartesian3DPointProxy() {
    Dispose();
  }

  /// <summary>
  /// Deletes the native point only when owned. The flag is cleared before base.Dispose runs, so it
  /// reads false there. The handle is zeroed, so a second call, such as the finalizer's, skips
  /// deletion.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_Cartesian3DPointProxy(swigCPtr);
        }
        swigCPtr = new  HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  
  /// <summary>
  /// Identity is the native address, so two distinct managed wrappers around the same pointer
  /// compare equal.
  /// </summary>
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is Cartesian3DPointProxy)
      equal = (((Cartesian3DPointProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }
  
  public override int GetHashCode() {
    // On a 64-bit handle the cast keeps only the low 32 bits; equal handles still give equal
    // hashes.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public Cartesian3DPointProxy(double x, double y, double z) : this(BrimetoSsiCommonPINVOKE.new_Cartesian3DPointProxy__SWIG_0(x, y, z), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null argument reaches native code as a zero handle through getCPtr.
  /// </summary>
  public Cartesian3DPointProxy(Cartesian3DPointProxy coordinates) : this(BrimetoSsiCommonPINVOKE.new_Cartesian3DPointProxy__SWIG_1(Cartesian3DPointProxy.getCPtr(coordinates)), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getZ() {
    double ret = BrimetoSsiCommonPINVOKE.Cartesian3DPointProxy_getZ(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setZ(double z) {
    BrimetoSsiCommonPINVOKE.Cartesian3DPointProxy_setZ(swigCPtr, z);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
