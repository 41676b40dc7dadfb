/*
 * Root wrapper for a native interface provider. Callers use it to list the supported interface
 * types, test a single type, or fetch one as a generic ISsiInterfaceProxy. That generic proxy is
 * what the static narrowing methods of the specific proxy types accept. Unlike those types, this
 * class has no managed base, holds swigCMemOwn itself, and ends Dispose without a base call.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

public class ISsiInterfaceProviderProxy : global::System.IDisposable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// true means Dispose deletes the native provider. The flag is cleared before the delete, so the
  /// delete happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  public ISsiInterfaceProviderProxy(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  public static System.Runtime.InteropServices.HandleRef getCPtr(ISsiInterfaceProviderProxy obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiInterfaceProviderProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ISsiInterfaceProviderProxy(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ISsiInterfaceProviderProxy) {
      equal = (((ISsiInterfaceProviderProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual SsiInterfaceTypeVector listSupportedInterfaces() {
    // The vector owns the native list returned here, unlike the result of getInterface, which
    // never owns its target.
    SsiInterfaceTypeVector ret = new SsiInterfaceTypeVector(BrimetoSsiCommonPINVOKE.ISsiInterfaceProviderProxy_listSupportedInterfaces(swigCPtr), true);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ISsiInterfaceProxy getInterface(SsiInterfaceTypeProxy type) {
    global::System.IntPtr cPtr = BrimetoSsiCommonPINVOKE.ISsiInterfaceProviderProxy_getInterface(swigCPtr, (int)type);
    // A zero pointer becomes null, so callers must handle a null result for any interface type.
    ISsiInterfaceProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new ISsiInterfaceProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isInterfaceTypeSupported(SsiInterfaceTypeProxy interfaceType) {
    bool ret = BrimetoSsiCommonPINVOKE.ISsiInterfaceProviderProxy_isInterfaceTypeSupported(swigCPtr, (int)interfaceType);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
