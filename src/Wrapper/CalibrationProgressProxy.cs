/*
 * Wraps a native progress value behind a HandleRef. The int constructor creates a native object
 * and owns it, while the pointer constructor wraps an existing one and owns it only when told to.
 * getProgress asks native code for the value on each call and rethrows any exception the native
 * side left pending. Equality and hashing both go by the native address.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native progress report of a calibration step, in percent.
/// </summary>
public class CalibrationProgressProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public CalibrationProgressProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(CalibrationProgressProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CalibrationProgressProxy() {
    Dispose();
  }

  /// <summary>
  /// Locked so that concurrent Dispose calls delete an owned native object at most once; afterwards
  /// the handle is zero and later calls do nothing.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_CalibrationProgressProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

	#region Operator overloading
	
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is CalibrationProgressProxy) {
      // Identity of the native event, not equality of its value.
      equal = (((CalibrationProgressProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    // The 64-bit address is truncated to int, so wrappers that are equal always hash alike.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

	#endregion

  /// <summary>
  /// Creates a native progress report that this wrapper owns.
  /// </summary>
  public CalibrationProgressProxy(int progress) : this(BrimetoSsiCommonPINVOKE.new_CalibrationProgressProxy(progress), true) {
    // Native construction errors show up only through the pending-exception slot, checked after
    // the wrapper exists.
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public int getProgress() {
    int ret = BrimetoSsiCommonPINVOKE.CalibrationProgressProxy_getProgress(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
