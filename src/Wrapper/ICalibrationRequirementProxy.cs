/*
 * Holds a native calibration requirement by its address and deletes it on disposal only when this
 * wrapper owns it; equality and hashing follow the native address.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A requirement of a calibration, returned by ICalibrationContainerProxy.getCalibrationRequirement.
/// It exposes no values of its own.
/// </summary>
public class ICalibrationRequirementProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ICalibrationRequirementProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ICalibrationRequirementProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs Dispose for a wrapper that was never disposed; Dispose suppresses finalization, so an
  /// explicit call keeps this from running later.
  /// </summary>
  ~ICalibrationRequirementProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ICalibrationRequirementProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Two wrappers of the same native object are equal whatever their ownership; after Dispose the
  /// handle is zero, so disposed wrappers equal one another.
  /// </summary>
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ICalibrationRequirementProxy)
      equal = ((ICalibrationRequirementProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
    return equal;
  }

  public override int GetHashCode() {
    return (int) this.swigCPtr.Handle.ToInt64();
  }

}

}
