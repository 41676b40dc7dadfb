/*
 * Wraps a native tilt calibration object for .NET callers. The wrapper keeps its own native
 * pointer, and the container base class keeps the same object's pointer converted to the container
 * type. One ownership flag, stored in the base, decides whether Dispose or the finalizer deletes
 * the native object. Equality and hashing go by native address. getTiltCalibration turns a
 * container wrapper into a non-owning tilt wrapper, or null.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ITiltCalibrationProxy : ICalibrationContainerProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer as converted by the native upcast call, while this class stores
  /// the original. Both handles are released under the single ownership flag passed through here.
  /// </summary>
  public ITiltCalibrationProxy(nint cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.ITiltCalibrationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ITiltCalibrationProxy obj) {
    return (obj == null) ? new HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITiltCalibrationProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so base.Dispose sees false and only zeros its
          // own handle instead of deleting the same native object a second time.
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ITiltCalibrationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, System.IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
  bool equal = false;
    if (obj is ITiltCalibrationProxy) {
      equal = (((ITiltCalibrationProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public static ITiltCalibrationProxy getTiltCalibration(ICalibrationContainerProxy iObj) {
    ITiltCalibrationProxy ret = null;
    nint cPtr = BrimetoSsiCommonPINVOKE.ITiltCalibrationProxy_getTiltCalibration(ICalibrationContainerProxy.getCPtr(iObj));
    // A zero pointer from the native call becomes null. The false argument makes the result
    // non-owning, so disposing it never deletes the object that iObj still refers to.
    ret = (cPtr == System.IntPtr.Zero) ? null : new ITiltCalibrationProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
