/*
 * Adds power-source queries and change-listener registration to the base interface wrapper. An
 * instance is obtained from any interface wrapper through getSsiPower. It keeps its own pointer
 * beside the upcast one held by the base. Each call is forwarded to the native side, and any
 * exception that call leaves pending is rethrown.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {
using System;
using System.Runtime.InteropServices;

public class ISsiPowerProxy : ISsiInterfaceProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted to the base interface, while this class keeps the
  /// original one for its own calls; each level zeroes its own copy on Dispose.
  /// </summary>
  public ISsiPowerProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.ISsiPowerProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static new HandleRef getCPtr(ISsiPowerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiPowerProxy() {
    Dispose();
  }

  /// <summary>
  /// The ownership flag is cleared before base.Dispose runs, so the base only zeroes its handle and
  /// the native object is deleted once, through this class's delete call.
  /// </summary>
  public override void Dispose() {
  lock(this) {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        BrimetoSsiCommonPINVOKE.delete_ISsiPowerProxy(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    GC.SuppressFinalize(this);
    base.Dispose();
  }
  }
  public override bool Equals(object obj) {
  bool equalObj = false;
  if(obj is ISsiPowerProxy) {
    equalObj = (((ISsiPowerProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
  }
  return equalObj;
  }
  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// A null listener reaches the native side as a zero pointer, because getCPtr maps null to
  /// IntPtr.Zero.
  /// </summary>
  public virtual void addCurrentPowerSourceChangedListener(ICurrentPowerSourceChangedListenerProxy listener) {
    BrimetoSsiCommonPINVOKE.ISsiPowerProxy_addCurrentPowerSourceChangedListener(swigCPtr, ICurrentPowerSourceChangedListenerProxy.getCPtr(listener));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void removeCurrentPowerSourceChangedListener(ICurrentPowerSourceChangedListenerProxy listener) {
    BrimetoSsiCommonPINVOKE.ISsiPowerProxy_removeCurrentPowerSourceChangedListener(swigCPtr, ICurrentPowerSourceChangedListenerProxy.getCPtr(listener));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual IPowerSourceProxy getCurrentPowersource() {
    // Created as non-owning and without a zero check, so disposing it never deletes the native
    // power source and a zero result still yields a wrapper.
    IPowerSourceProxy ret = new IPowerSourceProxy(BrimetoSsiCommonPINVOKE.ISsiPowerProxy_getCurrentPowersource(swigCPtr), false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IPowerSourceVector getPowerSources() {
    // Unlike the current source, the vector wrapper is created as owner of the native result.
    IPowerSourceVector ret = new IPowerSourceVector(BrimetoSsiCommonPINVOKE.ISsiPowerProxy_getPowerSources(swigCPtr), true);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null when the native lookup yields a zero pointer; the wrapper it returns does not own
  /// the native object, so disposing it leaves that object in place.
  /// </summary>
  public static ISsiPowerProxy getSsiPower(ISsiInterfaceProxy iObj) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ISsiPowerProxy_getSsiPower(ISsiInterfaceProxy.getCPtr(iObj));
    ISsiPowerProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiPowerProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
