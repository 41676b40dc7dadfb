namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Interface that provides methods for getting the magnetometer calibration offset from an Instrument.
/// 
/// Typical usage case:
/// <code><![CDATA[
///     ICalibrationContainerProxy* container = ICalibrationContainerProxy::getCalibrationContainer(instrumentPtr);
///     IMagnetometerCalibrationProxy* magCalibrationPtr = IMagnetometerCalibrationProxy::getMagentometerCalibration(container); 
///     Vector magVect = magCalibrationPtr->getMagnetometerCalibrationOffset(); 
/// ]]></code>
/// </summary>
public class IMagnetometerCalibrationProxy : ICalibrationContainerProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast pointer and this class keeps the derived one. Native calls for this
  /// type must use this class's handle, not the base's.
  /// </summary>
  public IMagnetometerCalibrationProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.IMagnetometerCalibrationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IMagnetometerCalibrationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IMagnetometerCalibrationProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The delete runs at most once across the hierarchy, because the base sees the shared flag
        // already false when base.Dispose runs.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IMagnetometerCalibrationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // Called inside the lock after the derived pointer is released, so the base is left with
      // only its own handle to zero.
      base.Dispose();
    }
  }

    public override bool Equals(System.Object obj) {
        bool equal = false;
        if (obj is IMagnetometerCalibrationProxy) {
            equal = (((IMagnetometerCalibrationProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
        }
        return equal;
    }

    public override int GetHashCode() {
        return (int)swigCPtr.Handle.ToInt64();
    }

  /// <summary>
  /// Interface that provides methods for getting the magnetometer calibration offset from an Instrument.
  /// 
  /// Typical usage case:
  /// <code><![CDATA[
  ///     ICalibrationContainerProxy* container = ICalibrationContainerProxy::getCalibrationContainer(instrumentPtr);
  ///     IMagnetometerCalibrationProxy* magCalibrationPtr = IMagnetometerCalibrationProxy::getMagentometerCalibration(container); 
  ///     Vector magVect = magCalibrationPtr->getMagnetometerCalibrationOffset(); 
  /// ]]></code>
  /// </summary>
  public static IMagnetometerCalibrationProxy getMagnetometerCalibration(ICalibrationContainerProxy iObj) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.IMagnetometerCalibrationProxy_getMagnetometerCalibration(ICalibrationContainerProxy.getCPtr(iObj));
    // Returned without ownership, so disposing it never deletes the calibration object. A zero
    // pointer gives null.
    IMagnetometerCalibrationProxy ret = (cPtr == IntPtr.Zero) ? null : new IMagnetometerCalibrationProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
