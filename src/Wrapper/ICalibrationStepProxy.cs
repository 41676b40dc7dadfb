/*
 * Wraps a native calibration step, forwarding each call to the native object through the stored
 * pointer and rethrowing any exception the native side left pending. It covers registering state
 * and progress listeners, reading and writing the step state, running an action with a parameter
 * vector, and the lifecycle operations with their status queries. Static helpers view the same
 * native step as its automatic, manual or result variant, each as a non-owning wrapper or null.
 * Only a wrapper built with ownership deletes the native step.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

public class ICalibrationStepProxy : IDisposable {
  /// <summary>
  /// Pointer to the native step; derived wrappers pass an upcast pointer here and keep their own.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected so that derived wrappers can clear it in their Dispose; by the time base Dispose
  /// runs for them, the owned native object is already deleted.
  /// </summary>
  protected bool swigCMemOwn;

  public ICalibrationStepProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ICalibrationStepProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICalibrationStepProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ICalibrationStepProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equalsReturn = false;
    if (obj is ICalibrationStepProxy) 
      equalsReturn = (((ICalibrationStepProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equalsReturn;
  }

  public override int GetHashCode() {
    // Based on the native address, matching Equals.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual void addCalibrationStateChangedListener(ICalibrationStateChangedListenerProxy listener) {
    // Only the listener's native pointer is passed, and a null listener becomes zero. The
    // listener's managed callback is reached through a weak handle, so the caller must keep the
    // listener alive while it is registered.
    BrimetoSsiCommonPINVOKE.ICalibrationStepProxy_addCalibrationStateChangedListener(swigCPtr, ICalibrationStateChangedListenerProxy.getCPtr(listener));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void removeCalibrationStateChangedListener(ICalibrationStateChangedListenerProxy listener) {
    // Passes the same pointer mapping as add, so pass the same listener, or one equal to it by
    // native address.
    BrimetoSsiCommonPINVOKE.ICalibrationStepProxy_removeCalibrationStateChangedListener(swigCPtr, ICalibrationStateChangedListenerProxy.getCPtr(listener));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void addCalibrationProgressListener(ICalibrationProgressListenerProxy listener) {
    // Like the state listener, only the native pointer of the progress listener is passed, and
    // null becomes zero.
    BrimetoSsiCommonPINVOKE.ICalibrationStepProxy_addCalibrationProgressListener(swigCPtr, ICalibrationProgressListenerProxy.getCPtr(listener));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void removeCalibrationProgressListener(ICalibrationProgressListenerProxy listener) {
    BrimetoSsiCommonPINVOKE.ICalibrationStepProxy_removeCalibrationProgressListener(swigCPtr, ICalibrationProgressListenerProxy.getCPtr(listener));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual CalibrationStateProxy getState() {
    CalibrationStateProxy ret = (CalibrationStateProxy)BrimetoSsiCommonPINVOKE.ICalibrationStepProxy_getState(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setState(CalibrationStateProxy state) {
    // The enum is sent as its int value.
    BrimetoSsiCommonPINVOKE.ICalibrationStepProxy_setState(swigCPtr, (int)state);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual CalibrationStepTypeProxy getType() {
    // The native integer is cast directly to CalibrationStepTypeProxy.
    CalibrationStepTypeProxy ret = (CalibrationStepTypeProxy)BrimetoSsiCommonPINVOKE.ICalibrationStepProxy_getType(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void runAction(ICalibrationParameterVector parameters) {
    // A null parameter vector is passed as a zero pointer.
    BrimetoSsiCommonPINVOKE.ICalibrationStepProxy_runAction(swigCPtr, ICalibrationParameterVector.getCPtr(parameters));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void prepare() {
    BrimetoSsiCommonPINVOKE.ICalibrationStepProxy_prepare(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void reset() {
    BrimetoSsiCommonPINVOKE.ICalibrationStepProxy_reset(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void confirm() {
    BrimetoSsiCommonPINVOKE.ICalibrationStepProxy_confirm(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void cancel() {
    BrimetoSsiCommonPINVOKE.ICalibrationStepProxy_cancel(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool isConfirmed() {
    // Each status query reads the current native value on every call; nothing is cached.
    bool ret = BrimetoSsiCommonPINVOKE.ICalibrationStepProxy_isConfirmed(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isCanceled() {
    bool ret = BrimetoSsiCommonPINVOKE.ICalibrationStepProxy_isCanceled(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isProgressUpdateSupported() {
    bool ret = BrimetoSsiCommonPINVOKE.ICalibrationStepProxy_isProgressUpdateSupported(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ICalibrationStepAutomaticProxy getCalibrationStepAutomatic(ICalibrationStepProxy iObj) {
    // Passing null sends a zero pointer. The result views the same native step without ownership,
    // so disposing it does not delete the step; a zero result from native code yields null.
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ICalibrationStepProxy_getCalibrationStepAutomatic(ICalibrationStepProxy.getCPtr(iObj));
    ICalibrationStepAutomaticProxy ret = (cPtr == IntPtr.Zero) ? null : new ICalibrationStepAutomaticProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ICalibrationStepManualProxy getCalibrationStepManual(ICalibrationStepProxy iObj) {
    // Same pattern for the manual variant: non-owning wrapper, or null on a zero pointer.
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ICalibrationStepProxy_getCalibrationStepManual(ICalibrationStepProxy.getCPtr(iObj));
    ICalibrationStepManualProxy ret = (cPtr == IntPtr.Zero) ? null : new ICalibrationStepManualProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ICalibrationStepResultProxy getCalibrationStepResult(ICalibrationStepProxy iObj) {
    // Same pattern for the result variant, wrapped without ownership.
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ICalibrationStepProxy_getCalibrationStepResult(ICalibrationStepProxy.getCPtr(iObj));
    ICalibrationStepResultProxy ret = (cPtr == IntPtr.Zero) ? null : new ICalibrationStepResultProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
