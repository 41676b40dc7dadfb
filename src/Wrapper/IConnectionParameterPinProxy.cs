/*
 * Wraps a native connection parameter holding a pin value, on top of the base connection-parameter
 * wrapper. The constructor gives the base an upcast pointer and keeps the original for calls made
 * here. getPin and setPin pass strings to and from native code, each followed by a
 * pending-exception check, and Dispose releases this level before chaining to base.Dispose.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

public class IConnectionParameterPinProxy : IConnectionParameterProxy {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// cPtr is kept for this class's own calls because the upcast pointer given to the base may
  /// differ from it.
  /// </summary>
  public IConnectionParameterPinProxy(global::System.IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.IConnectionParameterPinProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(IConnectionParameterPinProxy obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~IConnectionParameterPinProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // The ownership flag belongs to the base class, so clearing it before base.Dispose means
        // the base sees it as false.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IConnectionParameterPinProxy(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Finalization is suppressed inside the lock, before the base runs its own release.
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IConnectionParameterPinProxy)
      equal = (((IConnectionParameterPinProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public override ConnectionParameterTypeProxy getConnectionParameterType() {
    ConnectionParameterTypeProxy ret = (ConnectionParameterTypeProxy)BrimetoSsiCommonPINVOKE.IConnectionParameterPinProxy_getConnectionParameterType(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getPin() {
    string ret = BrimetoSsiCommonPINVOKE.IConnectionParameterPinProxy_getPin(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setPin(string pin) {
    BrimetoSsiCommonPINVOKE.IConnectionParameterPinProxy_setPin(swigCPtr, pin);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
