/*
 * Reads, checks and changes a device's startup mode through a native startup-configuration
 * interface obtained from a generic interface wrapper by getSsiStartupConfiguration. Modes travel
 * as integers in both directions and are cast back to the managed enum on return. Callers can list
 * the supported modes or test one with isSupported before calling setStartupMode. Nothing here
 * enforces that order.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {
using System;
using System.Runtime.InteropServices;

public class ISsiStartupConfigurationProxy : ISsiInterfaceProxy {
  private HandleRef swigCPtr;

  public ISsiStartupConfigurationProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.ISsiStartupConfigurationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static new HandleRef getCPtr(ISsiStartupConfigurationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiStartupConfigurationProxy() {
    Dispose();
  }

  public override void Dispose() {
  lock(this) {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        BrimetoSsiCommonPINVOKE.delete_ISsiStartupConfigurationProxy(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    GC.SuppressFinalize(this);
    base.Dispose();
  }
  }
  public override bool Equals(object obj) {
  bool equalObj = false;
  if(obj is ISsiStartupConfigurationProxy) {
    equalObj = (((ISsiStartupConfigurationProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
  }
  return equalObj;
  }
  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual StartupModeVector listSupportedStartupModes() {
    // The mode list wrapper is created as owner of the native vector, unlike the interface
    // wrappers handed out by this class.
    StartupModeVector ret = new StartupModeVector(BrimetoSsiCommonPINVOKE.ISsiStartupConfigurationProxy_listSupportedStartupModes(swigCPtr), true);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isSupported(StartupModeProxy mode) {
    bool ret = BrimetoSsiCommonPINVOKE.ISsiStartupConfigurationProxy_isSupported(swigCPtr, (int)mode);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual StartupModeProxy getStartupMode() {
    // The native integer is cast without a range check, so a value outside the enum's named
    // members still comes back as a StartupModeProxy.
    StartupModeProxy ret = (StartupModeProxy)BrimetoSsiCommonPINVOKE.ISsiStartupConfigurationProxy_getStartupMode(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setStartupMode(StartupModeProxy mode) {
    // A failure on the native side surfaces as the pending exception thrown on the next line, not
    // as a return value.
    BrimetoSsiCommonPINVOKE.ISsiStartupConfigurationProxy_setStartupMode(swigCPtr, (int)mode);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public static ISsiStartupConfigurationProxy getSsiStartupConfiguration(ISsiInterfaceProxy iObj) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ISsiStartupConfigurationProxy_getSsiStartupConfiguration(ISsiInterfaceProxy.getCPtr(iObj));
    // Null for a zero result; the wrapper is non-owning, so disposing it leaves the native
    // configuration object alive.
    ISsiStartupConfigurationProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiStartupConfigurationProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
