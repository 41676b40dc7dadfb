/*
 * Wraps a native battery object and reads its level, state and charging state through the native
 * invoke layer, rethrowing any exception the native call left pending. Dispose deletes the native
 * object only when this wrapper owns it, and equality follows the native address.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IBatteryProxy : IPowerSourceProxy {
  private HandleRef swigCPtr;

  public IBatteryProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.IBatteryProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IBatteryProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IBatteryProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the flag before the delete keeps a second Dispose from freeing the object
          // again.
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IBatteryProxy(swigCPtr);
        }
        // The handle is zeroed even for a non-owning wrapper, so later calls pass a null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IBatteryProxy) {
      equal = (((IBatteryProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual int getLevel() {
    int ret = BrimetoSsiCommonPINVOKE.IBatteryProxy_getLevel(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual BatteryStateProxy getBatteryState() {
    // The native call returns the state as a number, which is cast to the enum without a range
    // check.
    BatteryStateProxy ret = (BatteryStateProxy)BrimetoSsiCommonPINVOKE.IBatteryProxy_getBatteryState(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual BatteryChargingStateProxy getBatteryChargingState() {
    BatteryChargingStateProxy ret = (BatteryChargingStateProxy)BrimetoSsiCommonPINVOKE.IBatteryProxy_getBatteryChargingState(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
