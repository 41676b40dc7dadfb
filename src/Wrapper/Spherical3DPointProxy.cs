/*
 * Wraps a native point given by a horizontal angle, a vertical angle and a slope distance,
 * exposing each as a double getter and setter. Every call passes the wrapper's own pointer to a
 * P/Invoke function and then throws any exception the native code left pending. The base type
 * receives a pointer converted through Spherical3DPointProxy_SWIGUpcast, while this class keeps
 * the original for its own calls. Dispose releases them in order: the derived delete first, then
 * base.Dispose.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {
using System;
using System.Runtime.InteropServices;

public class Spherical3DPointProxy : I3DPointProxy {
  /// <summary>
  /// Shadows the base field so calls here use the unconverted pointer rather than the one passed to
  /// the base.
  /// </summary>
  private new HandleRef swigCPtr;

  public Spherical3DPointProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.Spherical3DPointProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Spherical3DPointProxy obj) {
    // A null proxy maps to a zero handle so it can still be passed to native calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Spherical3DPointProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // A zero handle means the object was already disposed; only a nonzero, owned handle leads to
      // a native delete.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_Spherical3DPointProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

	#region Operator overloading
	
  /// <summary>
  /// Equality is by native address: two wrappers around the same native point compare equal even if
  /// they were created separately.
  /// </summary>
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is Spherical3DPointProxy) {
      equal = (((Spherical3DPointProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

	#endregion

  /// <summary>
  /// Managed code does not check the angles or the distance; any rejection arrives as the pending
  /// exception thrown on the next line.
  /// </summary>
  public Spherical3DPointProxy(double horizontalAngle, double verticalAngle, double slopeDistance) : this(BrimetoSsiCommonPINVOKE.new_Spherical3DPointProxy(horizontalAngle, verticalAngle, slopeDistance), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getHorizontalAngle() {
    double ret = BrimetoSsiCommonPINVOKE.Spherical3DPointProxy_getHorizontalAngle(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setHorizontalAngle(double horizontalAngle) {
    BrimetoSsiCommonPINVOKE.Spherical3DPointProxy_setHorizontalAngle(swigCPtr, horizontalAngle);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getVerticalAngle() {
    double ret = BrimetoSsiCommonPINVOKE.Spherical3DPointProxy_getVerticalAngle(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setVerticalAngle(double verticalAngle) {
    BrimetoSsiCommonPINVOKE.Spherical3DPointProxy_setVerticalAngle(swigCPtr, verticalAngle);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getSlopeDistance() {
    double ret = BrimetoSsiCommonPINVOKE.Spherical3DPointProxy_getSlopeDistance(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Updates the native object in place, so every wrapper sharing that pointer sees the new
  /// distance.
  /// </summary>
  public void setSlopeDistance(double slopeDistance) {
    BrimetoSsiCommonPINVOKE.Spherical3DPointProxy_setSlopeDistance(swigCPtr, slopeDistance);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
