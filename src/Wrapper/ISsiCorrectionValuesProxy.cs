/*
 * Wraps a native correction-values object so callers can test whether a CorrectionValueTypeProxy
 * is supported and fetch the error object for that type. Both instance calls send the enum as an
 * int and rethrow any pending native exception. The static getSsiCorrectionValues narrows a
 * generic ISsiInterfaceProxy, and gives null when the native side returns a zero pointer.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

public class ISsiCorrectionValuesProxy : ISsiInterfaceProxy {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  public ISsiCorrectionValuesProxy(global::System.IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.ISsiCorrectionValuesProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  public static System.Runtime.InteropServices.HandleRef getCPtr(ISsiCorrectionValuesProxy obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer goes through the same Dispose path, which deletes native memory only while
  /// swigCMemOwn is still true.
  /// </summary>
  ~ISsiCorrectionValuesProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ISsiCorrectionValuesProxy(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ISsiCorrectionValuesProxy) {
      // Equality depends only on the native address. Two proxies wrapping the same pointer are
      // equal even if they were created separately, and two disposed proxies, both holding zero,
      // also compare equal.
      equal = (((ISsiCorrectionValuesProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual bool isSupported(CorrectionValueTypeProxy correctionValueType) {
    bool ret = BrimetoSsiCommonPINVOKE.ISsiCorrectionValuesProxy_isSupported(swigCPtr, (int)correctionValueType);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IInstrumentErrorProxy getError(CorrectionValueTypeProxy correctionValueType) {
    global::System.IntPtr cPtr = BrimetoSsiCommonPINVOKE.ISsiCorrectionValuesProxy_getError(swigCPtr, (int)correctionValueType);
    // A zero pointer becomes null rather than a wrapper. A non-null result does not own the native
    // error object, so disposing it leaves that object alive.
    IInstrumentErrorProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new IInstrumentErrorProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ISsiCorrectionValuesProxy getSsiCorrectionValues(ISsiInterfaceProxy iObj) {
    global::System.IntPtr cPtr = BrimetoSsiCommonPINVOKE.ISsiCorrectionValuesProxy_getSsiCorrectionValues(ISsiInterfaceProxy.getCPtr(iObj));
    ISsiCorrectionValuesProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new ISsiCorrectionValuesProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
