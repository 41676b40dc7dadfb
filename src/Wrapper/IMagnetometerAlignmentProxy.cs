namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Interface that provides methods for getting a magnetometer alignment from an instrument.
/// 
/// Typical usage case:
/// <code><![CDATA[
///    ICalibrationContainerProxy* container = ICalibrationContainerProxy::getCalibrationContainer(instrumentPtr); 
///    IMagnetometerAlignmentProxy* magAlignmentPtr = IMagnetometerAlignmentProxy::getMagnetometerAlignment(container); 
///    Quaternion q = magAlignmentPtr->getMagnetometerAlignment(); 
/// ]]></code>
/// </summary>
public class IMagnetometerAlignmentProxy : ICalibrationContainerProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer upcast to its own type, while this class keeps the derived
  /// pointer. The two may differ, so each class passes only its own handle to native calls.
  /// </summary>
  public IMagnetometerAlignmentProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.IMagnetometerAlignmentProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IMagnetometerAlignmentProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IMagnetometerAlignmentProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // swigCMemOwn is shared with the base. Clearing it here means base.Dispose below only
        // zeroes its handle and never deletes the object a second time.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IMagnetometerAlignmentProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

    public override bool Equals(System.Object obj) {
        bool equal = false;
        if (obj is IMagnetometerAlignmentProxy) {
            equal = (((IMagnetometerAlignmentProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
        }
        return equal;
    }

    public override int GetHashCode() {
        return (int)swigCPtr.Handle.ToInt64();
    }

  /// <summary>
  /// Interface that provides methods for getting a magnetometer alignment from an instrument.
  /// 
  /// Typical usage case:
  /// <code><![CDATA[
  ///    ICalibrationContainerProxy* container = ICalibrationContainerProxy::getCalibrationContainer(instrumentPtr); 
  ///    IMagnetometerAlignmentProxy* magAlignmentPtr = IMagnetometerAlignmentProxy::getMagnetometerAlignment(container); 
  ///    Quaternion q = magAlignmentPtr->getMagnetometerAlignment(); 
  /// ]]></code>
  /// </summary>
  public static IMagnetometerAlignmentProxy getMagnetometerAlignment(ICalibrationContainerProxy iObj) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.IMagnetometerAlignmentProxy_getMagnetometerAlignment(ICalibrationContainerProxy.getCPtr(iObj));
    // Non-owning, so disposing the result leaves the native alignment object alive. A zero pointer
    // from native yields null.
    IMagnetometerAlignmentProxy ret = (cPtr == IntPtr.Zero) ? null : new IMagnetometerAlignmentProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
