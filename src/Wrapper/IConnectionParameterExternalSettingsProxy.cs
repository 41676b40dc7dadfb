/*
 * Adds a communicator link to the connection-parameter wrapper and serves as the shared base for
 * the Bluetooth and serial wrappers. Its constructor and Dispose follow the same pattern as those
 * classes. An upcast pointer goes to the base, and ownership in swigCMemOwn is cleared before
 * base.Dispose runs, so only one native delete happens.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IConnectionParameterExternalSettingsProxy : IConnectionParameterProxy {
  private HandleRef swigCPtr;

  public IConnectionParameterExternalSettingsProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.IConnectionParameterExternalSettingsProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IConnectionParameterExternalSettingsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IConnectionParameterExternalSettingsProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IConnectionParameterExternalSettingsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IConnectionParameterExternalSettingsProxy)
      equal = (((IConnectionParameterExternalSettingsProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual ICommunicatorProxy getCommunicator() {
    // The returned communicator is wrapped with ownership false, so disposing that wrapper never
    // deletes the native communicator.
    ICommunicatorProxy ret = new ICommunicatorProxy(BrimetoSsiCommonPINVOKE.IConnectionParameterExternalSettingsProxy_getCommunicator(swigCPtr), false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setCommunicator(ICommunicatorProxy communicator) {
    // A null communicator is sent as a zero pointer through ICommunicatorProxy.getCPtr.
    BrimetoSsiCommonPINVOKE.IConnectionParameterExternalSettingsProxy_setCommunicator(swigCPtr, ICommunicatorProxy.getCPtr(communicator));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
