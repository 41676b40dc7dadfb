/*
 * Wraps one native pair of horizontal and vertical angles, exposing construction, getters,
 * setters, an emptiness test, addition, normalisation of a single angle and cloning as calls into
 * BrimetoSsiCommonPINVOKE. Each method makes its native call and then rethrows any exception the
 * native side left pending. Instances created by the public constructors, add or clone own their
 * native object and free it in Dispose; instances built with cMemoryOwn false only borrow it.
 * Equality and hashing follow the native pointer, not the stored angles.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Horizontal and vertical angles<br>
/// </summary>
/// 
/// <remarks>
/// Holder for horizontal and vertical angle measurements to a point<br>
/// </remarks>
///
public class HaVaAnglesProxy : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native object; it is cleared before deletion so the memory
  /// is freed at most once.
  /// </summary>
  protected bool swigCMemOwn;

  public HaVaAnglesProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HaVaAnglesProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~HaVaAnglesProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_HaVaAnglesProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is HaVaAnglesProxy) {
        // Identity comparison: two proxies holding equal angles in separate native objects are
        // unequal, while two wrappers over one pointer are equal, as are any two disposed proxies
        // since both handles are then zero.
        equal = (((HaVaAnglesProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }
  
  public override int GetHashCode() {
    // The 64-bit address is truncated to int; equal handles still give equal hashes, which keeps
    // this consistent with Equals.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public HaVaAnglesProxy() : this(BrimetoSsiCommonPINVOKE.new_HaVaAnglesProxy__SWIG_0(), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null argument is passed on as a zero pointer by getCPtr.
  /// </summary>
  public HaVaAnglesProxy(HaVaAnglesProxy haVaAngles) : this(BrimetoSsiCommonPINVOKE.new_HaVaAnglesProxy__SWIG_1(HaVaAnglesProxy.getCPtr(haVaAngles)), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public HaVaAnglesProxy(double horizontalAngle, double verticalAngle) : this(BrimetoSsiCommonPINVOKE.new_HaVaAnglesProxy__SWIG_2(horizontalAngle, verticalAngle), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getHorizontalAngle() {
    double ret = BrimetoSsiCommonPINVOKE.HaVaAnglesProxy_getHorizontalAngle(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setHorizontalAngle(double horizontalAngle) {
    // Writes through to the native object, so on a non-owning wrapper the change is seen by
    // whoever owns that object.
    BrimetoSsiCommonPINVOKE.HaVaAnglesProxy_setHorizontalAngle(swigCPtr, horizontalAngle);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getVerticalAngle() {
    double ret = BrimetoSsiCommonPINVOKE.HaVaAnglesProxy_getVerticalAngle(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setVerticalAngle(double verticalAngle) {
    BrimetoSsiCommonPINVOKE.HaVaAnglesProxy_setVerticalAngle(swigCPtr, verticalAngle);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isEmpty() {
    bool ret = BrimetoSsiCommonPINVOKE.HaVaAnglesProxy_isEmpty(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static HaVaAnglesProxy add(HaVaAnglesProxy angles, double horizontalAngle, double verticalAngle) {
    // Unlike clone, the result is wrapped as owning without a zero-pointer check.
    HaVaAnglesProxy ret = new HaVaAnglesProxy(BrimetoSsiCommonPINVOKE.HaVaAnglesProxy_add__SWIG_0(HaVaAnglesProxy.getCPtr(angles), horizontalAngle, verticalAngle), true);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static HaVaAnglesProxy add(HaVaAnglesProxy angles, HaVaAnglesProxy angles2) {
    HaVaAnglesProxy ret = new HaVaAnglesProxy(BrimetoSsiCommonPINVOKE.HaVaAnglesProxy_add__SWIG_1(HaVaAnglesProxy.getCPtr(angles), HaVaAnglesProxy.getCPtr(angles2)), true);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so no wrapper is needed; only the given value crosses to native code and the result
  /// comes back as a plain double.
  /// </summary>
  public static double getNormalizedRadianAngle(double angle) {
    double ret = BrimetoSsiCommonPINVOKE.HaVaAnglesProxy_getNormalizedRadianAngle(angle);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned wrapper owns the new native copy, so disposing it frees that memory. A zero
  /// pointer from the native call yields null.
  /// </summary>
  public HaVaAnglesProxy clone() {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.HaVaAnglesProxy_clone(swigCPtr);
    HaVaAnglesProxy ret = (cPtr == IntPtr.Zero) ? null : new HaVaAnglesProxy(cPtr, true);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
