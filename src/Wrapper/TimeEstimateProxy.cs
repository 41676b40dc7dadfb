/*
 * Wraps a native time-estimate object that holds elapsed, remaining and predicted-duration values,
 * each read back through a native getter. The wrapper owns the native object when one of its value
 * constructors creates it, or borrows one passed in as a pointer. Only an owned object is deleted
 * on Dispose or finalization. Equality and hashing use the native address, not the stored values.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class TimeEstimateProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Takes an existing native pointer. Pass cMemoryOwn as true only if this wrapper should delete
  /// it.
  /// </summary>
  public TimeEstimateProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TimeEstimateProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TimeEstimateProxy() {
    // On finalization, frees an owned native object that the caller never disposed.
    Dispose();
  }

  public virtual void Dispose() {
    // Clearing the ownership flag before deleting, and zeroing the handle afterward, makes
    // repeated Dispose calls do nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_TimeEstimateProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is TimeEstimateProxy) {
      TimeEstimateProxy p = (TimeEstimateProxy)obj;
      // Two wrappers are equal when they point at the same native object. Separate native objects
      // holding identical times are not equal.
      equal = (p.swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }
  
  public override int GetHashCode() {
    // Only the low 32 bits of the address are kept, so the hash agrees with Equals but different
    // addresses can collide.
    int hash = (int)this.swigCPtr.Handle.ToInt64();
    return hash;
  }
  
  /// <summary>
  /// The native constructor decides the initial time values for this overload.
  /// </summary>
  public TimeEstimateProxy() : this(BrimetoSsiCommonPINVOKE.new_TimeEstimateProxy__SWIG_0(), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public TimeEstimateProxy(uint timeElapsed, uint timeRemaining, uint predictedDuration) : this(BrimetoSsiCommonPINVOKE.new_TimeEstimateProxy__SWIG_1(timeElapsed, timeRemaining, predictedDuration), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the predicted duration is supplied, and the native constructor sets the elapsed and
  /// remaining values.
  /// </summary>
  public TimeEstimateProxy(uint predictedDuration) : this(BrimetoSsiCommonPINVOKE.new_TimeEstimateProxy__SWIG_2(predictedDuration), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getTimeElapsed() {
    uint ret = BrimetoSsiCommonPINVOKE.TimeEstimateProxy_getTimeElapsed(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getTimeRemaining() {
    uint ret = BrimetoSsiCommonPINVOKE.TimeEstimateProxy_getTimeRemaining(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getPredictedDuration() {
    uint ret = BrimetoSsiCommonPINVOKE.TimeEstimateProxy_getPredictedDuration(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
