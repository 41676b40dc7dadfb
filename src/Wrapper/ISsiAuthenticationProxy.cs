/*
 * Wraps a native authentication object behind a managed handle so callers can set the PIN and read
 * the PIN and PUK. Each instance call passes the stored handle to a BrimetoSsiCommonPINVOKE entry
 * point and then rethrows any exception the native side left pending. The static getAuthentication
 * turns a generic ISsiInterfaceProxy into this type, or yields null when the native lookup returns
 * a zero pointer.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

public class ISsiAuthenticationProxy : ISsiInterfaceProxy {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base receives the address from ISsiAuthenticationProxy_SWIGUpcast while swigCPtr keeps
  /// cPtr itself. cMemoryOwn is forwarded to the base, and it decides whether Dispose deletes the
  /// native object.
  /// </summary>
  public ISsiAuthenticationProxy(global::System.IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.ISsiAuthenticationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  public static System.Runtime.InteropServices.HandleRef getCPtr(ISsiAuthenticationProxy obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiAuthenticationProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // A zero handle means the proxy was already disposed or never wrapped anything, so repeated
      // Dispose calls skip the native delete.
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ISsiAuthenticationProxy(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ISsiAuthenticationProxy) {
      equal = (((ISsiAuthenticationProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual void setAuthenticationPin(string pin) {
    BrimetoSsiCommonPINVOKE.ISsiAuthenticationProxy_setAuthenticationPin(swigCPtr, pin);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string getAuthenticationPin() {
    string ret = BrimetoSsiCommonPINVOKE.ISsiAuthenticationProxy_getAuthenticationPin(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getAuthenticationPuk() {
    string ret = BrimetoSsiCommonPINVOKE.ISsiAuthenticationProxy_getAuthenticationPuk(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ISsiAuthenticationProxy getAuthentication(ISsiInterfaceProxy iObj) {
    global::System.IntPtr cPtr = BrimetoSsiCommonPINVOKE.ISsiAuthenticationProxy_getAuthentication(ISsiInterfaceProxy.getCPtr(iObj));
    // Passing false makes the wrapper non-owning, so disposing or finalizing it never deletes the
    // native object reached through iObj.
    ISsiAuthenticationProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new ISsiAuthenticationProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
