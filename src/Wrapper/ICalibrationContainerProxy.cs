/*
 * Wraps a native calibration container in a managed object that holds the container's address and
 * a flag saying whether this object must delete it. Each method passes that address and its
 * arguments to a native entry point, then checks for an exception the native side recorded and
 * rethrows it before returning. Results come back as new wrappers whose ownership differs per
 * call: returned vectors and created parameters are owned and freed on Dispose, the requirement is
 * not. Dispose, called directly or from the finalizer, deletes the native object at most once and
 * then clears the address.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ICalibrationContainerProxy : IDisposable {
  /// <summary>
  /// Native address of the container; HandleRef keeps this wrapper reachable while a native call
  /// that uses it is still running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; protected, so derived wrappers can read
  /// or change it.
  /// </summary>
  protected bool swigCMemOwn;

  public ICalibrationContainerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ICalibrationContainerProxy obj) {
    // A null wrapper maps to a zero address, so the native side receives a null pointer instead of
    // this line throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

   ~ICalibrationContainerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock serializes concurrent Dispose calls. The flag is cleared before the delete so a
    // second call finds nothing to free, and the address is zeroed whether or not this wrapper
    // owned it.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ICalibrationContainerProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Once disposed there is nothing left for the finalizer, so it is suppressed.
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    // Equality means the same native object: two wrappers around one address compare equal even if
    // only one of them owns it.
    if (obj is ICalibrationContainerProxy)
      equal = (((ICalibrationContainerProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    // The 64-bit address is truncated to int, e.g. 0x100000010 hashes to 0x10, so equal wrappers
    // always share a hash while distinct ones may collide.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual ICalibrationStepVector getSteps() {
    // The vector wrapper is created as owner, so the caller should Dispose it to free the native
    // vector.
    ICalibrationStepVector ret = new ICalibrationStepVector(BrimetoSsiCommonPINVOKE.ICalibrationContainerProxy_getSteps(swigCPtr), true);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setSteps(ICalibrationStepVector steps) {
    // Passing null for steps sends a zero address through getCPtr.
    BrimetoSsiCommonPINVOKE.ICalibrationContainerProxy_setSteps(swigCPtr, ICalibrationStepVector.getCPtr(steps));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void addCalibrationStepChangedListener(ICalibrationStepChangedListenerProxy listener) {
    BrimetoSsiCommonPINVOKE.ICalibrationContainerProxy_addCalibrationStepChangedListener(swigCPtr, ICalibrationStepChangedListenerProxy.getCPtr(listener));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void removeCalibrationStepChangedListener(ICalibrationStepChangedListenerProxy listener) {
    BrimetoSsiCommonPINVOKE.ICalibrationContainerProxy_removeCalibrationStepChangedListener(swigCPtr, ICalibrationStepChangedListenerProxy.getCPtr(listener));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual CalibrationTypeProxy getType() {
    int ret = BrimetoSsiCommonPINVOKE.ICalibrationContainerProxy_getType(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    // The native integer is cast straight to the enum; a value with no named member still converts
    // without error.
    return (CalibrationTypeProxy)ret;
  }

  public virtual void runCalibrationBlocking(ICalibrationParameterVector parameters) {
    // Control returns only when the native call returns; a native failure surfaces as the rethrown
    // pending exception.
    BrimetoSsiCommonPINVOKE.ICalibrationContainerProxy_runCalibrationBlocking(swigCPtr, ICalibrationParameterVector.getCPtr(parameters));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void onCalibrationStepChanged(ICalibrationStepProxy step) {
    BrimetoSsiCommonPINVOKE.ICalibrationContainerProxy_onCalibrationStepChanged(swigCPtr, ICalibrationStepProxy.getCPtr(step));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual ICalibrationParameterProxy createParameter(CalibrationParameterTypeProxy parameterType) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ICalibrationContainerProxy_createParameter(swigCPtr, (int)parameterType);
    // A zero address yields null instead of a wrapper; otherwise the caller owns the new parameter
    // and frees it with Dispose.
    ICalibrationParameterProxy ret = (cPtr == IntPtr.Zero) ? null : new ICalibrationParameterProxy(cPtr, true);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual CalibrationParameterTypeVector listSupportedCalibrationParameterTypes() {
    CalibrationParameterTypeVector ret = new CalibrationParameterTypeVector(BrimetoSsiCommonPINVOKE.ICalibrationContainerProxy_listSupportedCalibrationParameterTypes(swigCPtr), true);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isSupported(CalibrationParameterTypeProxy type) {
    bool ret = BrimetoSsiCommonPINVOKE.ICalibrationContainerProxy_isSupported(swigCPtr, (int)type);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ICalibrationRequirementProxy getCalibrationRequirement(CalibrationRequirementTypeProxy type) {
    // Built without ownership and without a zero check: Dispose on the result frees nothing, and a
    // zero address gives a wrapper with a zero handle rather than null.
    ICalibrationRequirementProxy ret = new ICalibrationRequirementProxy(BrimetoSsiCommonPINVOKE.ICalibrationContainerProxy_getCalibrationRequirement(swigCPtr, (int)type), false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual CalibrationRequirementTypeVector listSupportedCalibrationRequirementTypes() {
    CalibrationRequirementTypeVector ret = new CalibrationRequirementTypeVector(BrimetoSsiCommonPINVOKE.ICalibrationContainerProxy_listSupportedCalibrationRequirementTypes(swigCPtr), true);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
