/*
 * Wraps a native IMU centering alignment error, a calibration result that reports yaw, pitch and
 * roll as doubles read from native code on each call. Two static getImuCenteringAlignmentError
 * overloads turn a more general instrument-error or calibration-result proxy into this type by
 * asking native code for the derived pointer. A zero pointer yields null. A proxy built this way
 * does not own the native object, so disposing it leaves that object alive.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IImuCenteringAlignmentErrorProxy : ICalibrationResultProxy {
  private HandleRef swigCPtr;

  public IImuCenteringAlignmentErrorProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.IImuCenteringAlignmentErrorProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IImuCenteringAlignmentErrorProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IImuCenteringAlignmentErrorProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IImuCenteringAlignmentErrorProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IImuCenteringAlignmentErrorProxy)
      equal = ((IImuCenteringAlignmentErrorProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
    return equal;
  }

  public override int GetHashCode() {
    return (int) this.swigCPtr.Handle.ToInt64();
  }

  public virtual double getYaw() {
    double ret = BrimetoSsiCommonPINVOKE.IImuCenteringAlignmentErrorProxy_getYaw(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getPitch() {
    double ret = BrimetoSsiCommonPINVOKE.IImuCenteringAlignmentErrorProxy_getPitch(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getRoll() {
    double ret = BrimetoSsiCommonPINVOKE.IImuCenteringAlignmentErrorProxy_getRoll(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IImuCenteringAlignmentErrorProxy getImuCenteringAlignmentError(IInstrumentErrorProxy iObj) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.IImuCenteringAlignmentErrorProxy_getImuCenteringAlignmentError__SWIG_0(IInstrumentErrorProxy.getCPtr(iObj));
    // Passing false makes the returned proxy a non-owning view. The native object stays owned by
    // whatever produced iObj, so the result must not outlive it.
    IImuCenteringAlignmentErrorProxy ret = (cPtr == IntPtr.Zero) ? null : new IImuCenteringAlignmentErrorProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IImuCenteringAlignmentErrorProxy getImuCenteringAlignmentError(ICalibrationResultProxy iObj) {
    // Does the same conversion as the overload above but starts from a calibration result. The two
    // overloads call separate native entry points.
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.IImuCenteringAlignmentErrorProxy_getImuCenteringAlignmentError__SWIG_1(ICalibrationResultProxy.getCPtr(iObj));
    IImuCenteringAlignmentErrorProxy ret = (cPtr == IntPtr.Zero) ? null : new IImuCenteringAlignmentErrorProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
