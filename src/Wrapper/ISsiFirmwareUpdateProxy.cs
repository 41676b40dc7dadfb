/*
 * Controls a firmware update on a native object. Callers register progress listeners, start an
 * update from a firmware file path, and can cancel it. Each call forwards the stored handle and
 * its arguments to BrimetoSsiCommonPINVOKE and then rethrows any exception the native side left
 * pending. getSsiFirmwareUpdate narrows a generic ISsiInterfaceProxy to this type and returns null
 * for a zero pointer.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

public class ISsiFirmwareUpdateProxy : ISsiInterfaceProxy {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  public ISsiFirmwareUpdateProxy(global::System.IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.ISsiFirmwareUpdateProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  public static System.Runtime.InteropServices.HandleRef getCPtr(ISsiFirmwareUpdateProxy obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiFirmwareUpdateProxy() {
    Dispose();
  }

  /// <summary>
  /// The lock serializes Dispose on this object, so a finalizer and an explicit Dispose cannot run
  /// the delete at the same time. swigCMemOwn is cleared before delete_ISsiFirmwareUpdateProxy
  /// runs, so no later pass can delete the same object again.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ISsiFirmwareUpdateProxy(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // SuppressFinalize runs after cleanup so the finalizer will not call Dispose again, and then
      // base.Dispose runs the base class cleanup.
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ISsiFirmwareUpdateProxy) {
      equal = (((ISsiFirmwareUpdateProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual void addProgressListener(IFirmwareUpdateProgressListenerProxy listener) {
    BrimetoSsiCommonPINVOKE.ISsiFirmwareUpdateProxy_addProgressListener(swigCPtr, IFirmwareUpdateProgressListenerProxy.getCPtr(listener));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void removeProgressListener(IFirmwareUpdateProgressListenerProxy listener) {
    BrimetoSsiCommonPINVOKE.ISsiFirmwareUpdateProxy_removeProgressListener(swigCPtr, IFirmwareUpdateProgressListenerProxy.getCPtr(listener));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void firmwareUpdate(string firmwareFile) {
    // firmwareFile is passed as a plain string, and nothing here checks that the file exists.
    BrimetoSsiCommonPINVOKE.ISsiFirmwareUpdateProxy_firmwareUpdate(swigCPtr, firmwareFile);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void cancelFirmwareUpdate() {
    BrimetoSsiCommonPINVOKE.ISsiFirmwareUpdateProxy_cancelFirmwareUpdate(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public static ISsiFirmwareUpdateProxy getSsiFirmwareUpdate(ISsiInterfaceProxy iObj) {
    global::System.IntPtr cPtr = BrimetoSsiCommonPINVOKE.ISsiFirmwareUpdateProxy_getSsiFirmwareUpdate(ISsiInterfaceProxy.getCPtr(iObj));
    ISsiFirmwareUpdateProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new ISsiFirmwareUpdateProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
