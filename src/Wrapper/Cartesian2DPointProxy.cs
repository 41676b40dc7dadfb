/*
 * Represents a point whose X and Y live in a native object, and each getter or setter goes
 * straight to that object. Both public constructors create a new native point that the wrapper
 * owns, from two doubles or from an existing point. Two pointers are kept: this class's own and
 * the upcast one held by I2DPointProxy. Dispose deletes through the derived delete, then hands
 * over to the base Dispose.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {
    
    using System;
    using System.Runtime.InteropServices;
    
/// <summary>
/// A point given by its X and Y coordinates. The base class gets its own pointer to the same native
/// object, upcast on the native side, while this class keeps the original pointer.
/// </summary>
public class Cartesian2DPointProxy : I2DPointProxy {
  /// <summary>
  /// Pointer to the derived native object; the base class holds its own, upcast pointer to that
  /// same object.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast runs before the base constructor, and the base receives the ownership flag, which
  /// this class later reads as swigCMemOwn.
  /// </summary>
  public Cartesian2DPointProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.Cartesian2DPointProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new  HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Cartesian2DPointProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Cartesian2DPointProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // swigCMemOwn is inherited and is cleared before base.Dispose runs, so the native point is
        // deleted only once, through the most derived delete.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_Cartesian2DPointProxy(swigCPtr);
        }
        swigCPtr = new  HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // Called inside the lock after this class has zeroed its own handle and cleared ownership.
      base.Dispose();
    }
  }
  
  /// <summary>
  /// Only this class's pointer is compared, so an I2DPointProxy that is not a Cartesian2DPointProxy
  /// never compares equal.
  /// </summary>
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is Cartesian2DPointProxy)
      equal = (((Cartesian2DPointProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }
  
  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public Cartesian2DPointProxy(double x, double y) : this(BrimetoSsiCommonPINVOKE.new_Cartesian2DPointProxy__SWIG_0(x, y), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a separate native point from the given one's handle, owned by the new wrapper; a null
  /// argument passes a zero handle.
  /// </summary>
  public Cartesian2DPointProxy(Cartesian2DPointProxy coordinates) : this(BrimetoSsiCommonPINVOKE.new_Cartesian2DPointProxy__SWIG_1(Cartesian2DPointProxy.getCPtr(coordinates)), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getX() {
    double ret = BrimetoSsiCommonPINVOKE.Cartesian2DPointProxy_getX(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes to the native object, so every wrapper over the same pointer reads the new X.
  /// </summary>
  public void setX(double x) {
    BrimetoSsiCommonPINVOKE.Cartesian2DPointProxy_setX(swigCPtr, x);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getY() {
    double ret = BrimetoSsiCommonPINVOKE.Cartesian2DPointProxy_getY(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setY(double y) {
    BrimetoSsiCommonPINVOKE.Cartesian2DPointProxy_setY(swigCPtr, y);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
