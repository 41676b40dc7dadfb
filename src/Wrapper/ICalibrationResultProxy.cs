/*
 * Wraps a native calibration result and reads its result type from native code; an owning wrapper
 * deletes the native object once, on Dispose or finalization.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// One result of a calibration step. Its type tells which derived result it is, for example an
/// IMU centering alignment error.
/// </summary>
public class ICalibrationResultProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ICalibrationResultProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ICalibrationResultProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICalibrationResultProxy() {
    Dispose();
  }

  /// <summary>
  /// The ownership flag is cleared before the delete and the pointer reset after it, so a repeated
  /// call finds a zero handle and deletes nothing.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ICalibrationResultProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ICalibrationResultProxy)
      equal = ((ICalibrationResultProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
    return equal;
  }

  /// <summary>
  /// Keeps the low 32 bits of the address, so handle 0x100000010 hashes to 16; equal wrappers share
  /// a handle and therefore a hash.
  /// </summary>
  public override int GetHashCode() {
    return (int) this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// The native integer is cast straight to the enum with no range check, and an error native code
  /// recorded during the call is thrown here as a managed exception.
  /// </summary>
  public virtual CalibrationResultTypeProxy getCalibrationResultType() {
    CalibrationResultTypeProxy ret = (CalibrationResultTypeProxy)BrimetoSsiCommonPINVOKE.ICalibrationResultProxy_getCalibrationResultType(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
