/*
 * Wraps a native event that carries a calibration state. The state crosses to native code as an
 * int and comes back the same way. getState casts that int to CalibrationStateProxy, and C# does
 * not check that the value is a defined member. An owning wrapper deletes the native event once,
 * under a lock. Equals and GetHashCode use the native address, so two wrappers over one event are
 * equal.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native event carrying the new state of a calibration.
/// </summary>
public class CalibrationStateChangedEventProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public CalibrationStateChangedEventProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(CalibrationStateChangedEventProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CalibrationStateChangedEventProxy() {
    Dispose();
  }

  /// <summary>
  /// Clearing swigCMemOwn before the delete, and zeroing the handle after it, stop a second Dispose
  /// or the finalizer from deleting again.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_CalibrationStateChangedEventProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

	#region Operator overloading
	
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is CalibrationStateChangedEventProxy) {
      // Identity of the native event, not equality of its value.
      equal = (((CalibrationStateChangedEventProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    // The address is truncated to int, which keeps equal wrappers on equal hashes.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

	#endregion

  /// <summary>
  /// Builds a new native event from the state's int value; this wrapper owns it and deletes it on
  /// Dispose.
  /// </summary>
  public CalibrationStateChangedEventProxy(CalibrationStateProxy state) : this(BrimetoSsiCommonPINVOKE.new_CalibrationStateChangedEventProxy((int)state), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public CalibrationStateProxy getState() {
    int ret = BrimetoSsiCommonPINVOKE.CalibrationStateChangedEventProxy_getState(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return (CalibrationStateProxy)ret;
  }

}

}
