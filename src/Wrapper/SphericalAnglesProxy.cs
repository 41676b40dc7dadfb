/*
 * Wraps a native pair of horizontal and vertical angles that can be offset in place, marked
 * invalid and copied. Unlike the point and color wrappers it has no base type. It therefore keeps
 * both the native pointer and the ownership flag itself, and its Dispose does not chain anywhere.
 * Every method passes that pointer to a P/Invoke function and then throws any exception the native
 * code left pending. All three public constructors create a new native object and take ownership
 * of it.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {
using System;
using System.Runtime.InteropServices;

public class SphericalAnglesProxy : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only for wrappers that must delete the native object; it is protected, so derived types
  /// can read and clear it.
  /// </summary>
  protected bool swigCMemOwn;

  public SphericalAnglesProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SphericalAnglesProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer covers wrappers that were never disposed explicitly; GC.SuppressFinalize inside
  /// Dispose stops it from running after an explicit call.
  /// </summary>
  ~SphericalAnglesProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_SphericalAnglesProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

	#region Operator overloading
	
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is SphericalAnglesProxy) {
      equal = (((SphericalAnglesProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

	#endregion

  /// <summary>
  /// Changes this object's angles in place rather than returning a new one; the offsets are
  /// forwarded as given.
  /// </summary>
  public void add(double horizontalOffset, double verticalOffset) {
    BrimetoSsiCommonPINVOKE.SphericalAnglesProxy_add(swigCPtr, horizontalOffset, verticalOffset);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public SphericalAnglesProxy(double horizontalAngle, double verticalAngle) : this(BrimetoSsiCommonPINVOKE.new_SphericalAnglesProxy__SWIG_0(horizontalAngle, verticalAngle), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getHorizontalAngle() {
    double ret = BrimetoSsiCommonPINVOKE.SphericalAnglesProxy_getHorizontalAngle(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getVerticalAngle() {
    double ret = BrimetoSsiCommonPINVOKE.SphericalAnglesProxy_getVerticalAngle(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports the validity state kept natively, which invalidate sets; the angle getters here do not
  /// check it.
  /// </summary>
  public bool isValid() {
    bool ret = BrimetoSsiCommonPINVOKE.SphericalAnglesProxy_isValid(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void invalidate() {
    BrimetoSsiCommonPINVOKE.SphericalAnglesProxy_invalidate(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native object through the parameterless native constructor, which decides the
  /// starting angles and validity.
  /// </summary>
  public SphericalAnglesProxy() : this(BrimetoSsiCommonPINVOKE.new_SphericalAnglesProxy__SWIG_1(), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies the native object behind copyMe into a new one that this wrapper owns; a null copyMe is
  /// sent as a zero handle.
  /// </summary>
  public SphericalAnglesProxy(SphericalAnglesProxy copyMe) : this(BrimetoSsiCommonPINVOKE.new_SphericalAnglesProxy__SWIG_2(SphericalAnglesProxy.getCPtr(copyMe)), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
