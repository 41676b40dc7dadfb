/*
 * Reads instrument accuracy data from a native object, either the current accuracy or the accuracy
 * for a given InstrumentAccuracyProfileProxy. Callers can list the supported profiles, or test a
 * single profile with isSupported. Accuracy results are non-owning wrappers, or null for a zero
 * pointer, while the profile list is an owning vector. getInstrumentAccuracies narrows a generic
 * ISsiInterfaceProxy to this type in the same way.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

public class ISsiInstrumentAccuraciesProxy : ISsiInterfaceProxy {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// swigCPtr keeps this class's pointer while the base gets the address from
  /// ISsiInstrumentAccuraciesProxy_SWIGUpcast. cMemoryOwn is forwarded to the base, which holds
  /// swigCMemOwn.
  /// </summary>
  public ISsiInstrumentAccuraciesProxy(global::System.IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.ISsiInstrumentAccuraciesProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  public static System.Runtime.InteropServices.HandleRef getCPtr(ISsiInstrumentAccuraciesProxy obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiInstrumentAccuraciesProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ISsiInstrumentAccuraciesProxy(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ISsiInstrumentAccuraciesProxy) {
      equal = (((ISsiInstrumentAccuraciesProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual IInstrumentAccuracyProxy getAccuracy() {
    global::System.IntPtr cPtr = BrimetoSsiCommonPINVOKE.ISsiInstrumentAccuraciesProxy_getAccuracy(swigCPtr);
    // null means the native side returned no accuracy object. A non-null wrapper does not own that
    // object, so disposing it never deletes the native accuracy.
    IInstrumentAccuracyProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new IInstrumentAccuracyProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual InstrumentAccuracyProfileVector listSupportedProfile() {
    // The vector is created as owner, so disposing it frees the native list this call returned.
    InstrumentAccuracyProfileVector ret = new InstrumentAccuracyProfileVector(BrimetoSsiCommonPINVOKE.ISsiInstrumentAccuraciesProxy_listSupportedProfile(swigCPtr), true);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isSupported(InstrumentAccuracyProfileProxy profile) {
    // The profile enum goes across as its int value, and the result comes straight from the native
    // side.
    bool ret = BrimetoSsiCommonPINVOKE.ISsiInstrumentAccuraciesProxy_isSupported(swigCPtr, (int)profile);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IInstrumentAccuracyProxy getAccuracyFromProfile(InstrumentAccuracyProfileProxy profile) {
    // Any zero pointer from the native side maps to null, so callers must be ready for a null
    // result for any profile.
    global::System.IntPtr cPtr = BrimetoSsiCommonPINVOKE.ISsiInstrumentAccuraciesProxy_getAccuracyFromProfile(swigCPtr, (int)profile);
    IInstrumentAccuracyProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new IInstrumentAccuracyProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ISsiInstrumentAccuraciesProxy getInstrumentAccuracies(ISsiInterfaceProxy iObj) {
    global::System.IntPtr cPtr = BrimetoSsiCommonPINVOKE.ISsiInstrumentAccuraciesProxy_getInstrumentAccuracies(ISsiInterfaceProxy.getCPtr(iObj));
    ISsiInstrumentAccuraciesProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new ISsiInstrumentAccuraciesProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
