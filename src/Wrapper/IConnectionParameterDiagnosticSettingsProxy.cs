/*
 * Wraps a native diagnostic-settings connection parameter on top of the base connection-parameter
 * wrapper. The constructor hands the base an upcast pointer and keeps the original for its own
 * calls. Dispose releases this level and then chains to base.Dispose, and set forwards a string
 * name and value to native code.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

public class IConnectionParameterDiagnosticSettingsProxy : IConnectionParameterProxy {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The upcast can yield a different address than cPtr, so the base and this class each keep their
  /// own handle, and each level's calls use the matching pointer.
  /// </summary>
  public IConnectionParameterDiagnosticSettingsProxy(global::System.IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.IConnectionParameterDiagnosticSettingsProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(IConnectionParameterDiagnosticSettingsProxy obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~IConnectionParameterDiagnosticSettingsProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // swigCMemOwn is inherited, so clearing it here means base.Dispose runs with it already
        // false.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IConnectionParameterDiagnosticSettingsProxy(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    // Compares only pointers of this class; an object of any other type is unequal.
    if (obj is IConnectionParameterDiagnosticSettingsProxy)
      equal = (((IConnectionParameterDiagnosticSettingsProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public override ConnectionParameterTypeProxy getConnectionParameterType() {
    ConnectionParameterTypeProxy ret = (ConnectionParameterTypeProxy)BrimetoSsiCommonPINVOKE.IConnectionParameterDiagnosticSettingsProxy_getConnectionParameterType(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void set(string parameter, string value) {
    BrimetoSsiCommonPINVOKE.IConnectionParameterDiagnosticSettingsProxy_set(swigCPtr, parameter, value);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }



}
}
