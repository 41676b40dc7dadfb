/*
 * Exposes a native calibration object. Callers can query the active calibration type, test or list
 * supported calibrations, fetch one calibration container, and register listeners for changes of
 * the active calibration. Enum values cross the boundary as ints and are cast back on return.
 * Results are wrapped as owning (the supported-calibration vector) or non-owning (the container).
 * The static getSsiCalibration narrows a generic ISsiInterfaceProxy to this type and returns null
 * for a zero pointer.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

public class ISsiCalibrationProxy : ISsiInterfaceProxy {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  public ISsiCalibrationProxy(global::System.IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.ISsiCalibrationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  public static System.Runtime.InteropServices.HandleRef getCPtr(ISsiCalibrationProxy obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiCalibrationProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ISsiCalibrationProxy(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ISsiCalibrationProxy) {
      equal = (((ISsiCalibrationProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    // The 64-bit handle is cast to int, which in the default unchecked context keeps only the low
    // 32 bits, so a handle of 0x100000010 hashes to 16. Equal handles still give equal hashes,
    // which matches Equals.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual CalibrationTypeProxy getActiveCalibrationType() {
    int ret = BrimetoSsiCommonPINVOKE.ISsiCalibrationProxy_getActiveCalibrationType(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    // The int from the native side is cast without a range check, so a value outside the named
    // members of CalibrationTypeProxy still comes back as that enum type.
    return (CalibrationTypeProxy)ret;
  }

  public virtual bool hasCalibration(CalibrationTypeProxy calibrationType) {
    bool ret = BrimetoSsiCommonPINVOKE.ISsiCalibrationProxy_hasCalibration(swigCPtr, (int)calibrationType);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual CalibrationContainerVector listSupportedCalibrations() {
    // Passing true makes the managed vector the owner, so disposing it frees the native list
    // returned by this call.
    CalibrationContainerVector ret = new CalibrationContainerVector(BrimetoSsiCommonPINVOKE.ISsiCalibrationProxy_listSupportedCalibrations(swigCPtr), true);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ICalibrationContainerProxy getCalibration(CalibrationTypeProxy calibrationType) {
    // The pointer is wrapped here without a zero check, so this method never returns null, even
    // when the native side yields no container.
    ICalibrationContainerProxy ret = new ICalibrationContainerProxy(BrimetoSsiCommonPINVOKE.ISsiCalibrationProxy_getCalibration(swigCPtr, (int)calibrationType), false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void addActiveCalibrationChangeListener(IActiveCalibrationChangedListenerProxy listener) {
    // Only the listener's native pointer is passed, and getCPtr turns a null listener into a zero
    // handle.
    BrimetoSsiCommonPINVOKE.ISsiCalibrationProxy_addActiveCalibrationChangeListener(swigCPtr, IActiveCalibrationChangedListenerProxy.getCPtr(listener));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void removeActiveCalibrationChangeListener(IActiveCalibrationChangedListenerProxy listener) {
    BrimetoSsiCommonPINVOKE.ISsiCalibrationProxy_removeActiveCalibrationChangeListener(swigCPtr, IActiveCalibrationChangedListenerProxy.getCPtr(listener));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public static ISsiCalibrationProxy getSsiCalibration(ISsiInterfaceProxy iObj) {
    global::System.IntPtr cPtr = BrimetoSsiCommonPINVOKE.ISsiCalibrationProxy_getSsiCalibration(ISsiInterfaceProxy.getCPtr(iObj));
    ISsiCalibrationProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new ISsiCalibrationProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
