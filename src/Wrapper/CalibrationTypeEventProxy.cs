namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native event carrying the calibration type that has become active.
/// </summary>
public class CalibrationTypeEventProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Borrowed events, with cMemoryOwn false, are left for their owner to delete.
  /// </summary>
  public CalibrationTypeEventProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(CalibrationTypeEventProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CalibrationTypeEventProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Dropping ownership first prevents a double delete when the finalizer runs after
          // Dispose.
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_CalibrationTypeEventProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

	#region Operator overloading
	
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is CalibrationTypeEventProxy) {
      // Identity of the native event, not equality of its value.
      equal = (((CalibrationTypeEventProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

	#endregion

  /// <summary>
  /// The type crosses to native code as its int value.
  /// </summary>
  public CalibrationTypeEventProxy(CalibrationTypeProxy calibrationType) : this(BrimetoSsiCommonPINVOKE.new_CalibrationTypeEventProxy((int)calibrationType), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public CalibrationTypeProxy getCalibrationType() {
    int ret = BrimetoSsiCommonPINVOKE.CalibrationTypeEventProxy_getCalibrationType(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    // The stored int is converted back to the managed calibration type.
    return (CalibrationTypeProxy)ret;
  }

}

}
