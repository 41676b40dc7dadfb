namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {
    
    using System;
    using System.Runtime.InteropServices;
    
/// <summary>
/// Wraps native Wi-Fi settings, a set of Wi-Fi parameters. Equals and GetHashCode use the native
/// address, so two wrappers of one native object compare equal.
/// </summary>
public class WifiSettingsProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public WifiSettingsProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new  HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(WifiSettingsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~WifiSettingsProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_WifiSettingsProxy(swigCPtr);
        }
        swigCPtr = new  HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
  
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is WifiSettingsProxy)
      equal = (((WifiSettingsProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }
  
  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// Creates native settings from the given parameters. The wrapper owns them until setOwner(false)
  /// hands them over.
  /// </summary>
  public WifiSettingsProxy(WifiParameterVector parameters) : this(BrimetoSsiCommonPINVOKE.new_WifiSettingsProxy(WifiParameterVector.getCPtr(parameters)), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets whether Dispose and the finalizer delete the native settings. With false the native
  /// object is left to whoever it was handed to.
  /// </summary>
  public void setOwner(bool owner) {
    swigCMemOwn = owner;
  }

  public WifiParameterVector getParameters() {
    // true means the returned vector owns its native memory and frees it on Dispose or
    // finalization.
    WifiParameterVector ret = new WifiParameterVector(BrimetoSsiCommonPINVOKE.WifiSettingsProxy_getParameters(swigCPtr), true);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
