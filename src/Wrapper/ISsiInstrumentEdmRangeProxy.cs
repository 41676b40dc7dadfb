/*
 * Gives access to the EDM range data of a native instrument object. The two getInstrumentEdmRange
 * methods share a name but do different things: the instance method returns the range object, and
 * the static one narrows a generic ISsiInterfaceProxy to this proxy type. Each maps a zero native
 * pointer to null and rethrows any pending native exception.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

public class ISsiInstrumentEdmRangeProxy : ISsiInterfaceProxy {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  public ISsiInstrumentEdmRangeProxy(global::System.IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.ISsiInstrumentEdmRangeProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  public static System.Runtime.InteropServices.HandleRef getCPtr(ISsiInstrumentEdmRangeProxy obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiInstrumentEdmRangeProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ISsiInstrumentEdmRangeProxy(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ISsiInstrumentEdmRangeProxy) {
      equal = (((ISsiInstrumentEdmRangeProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  /// <summary>
  /// Truncating the handle to int can give different handles the same hash, but Equals still tells
  /// them apart.
  /// </summary>
  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual IInstrumentEdmRangeProxy getInstrumentEdmRange() {
    // The __SWIG_0 entry point serves this instance overload and __SWIG_1 serves the static one,
    // which keeps the two native calls apart despite the shared name.
    global::System.IntPtr cPtr = BrimetoSsiCommonPINVOKE.ISsiInstrumentEdmRangeProxy_getInstrumentEdmRange__SWIG_0(swigCPtr);
    IInstrumentEdmRangeProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new IInstrumentEdmRangeProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ISsiInstrumentEdmRangeProxy getInstrumentEdmRange(ISsiInterfaceProxy iObj) {
    global::System.IntPtr cPtr = BrimetoSsiCommonPINVOKE.ISsiInstrumentEdmRangeProxy_getInstrumentEdmRange__SWIG_1(ISsiInterfaceProxy.getCPtr(iObj));
    // The wrapper is non-owning, so disposing it never deletes the object that iObj refers to.
    ISsiInstrumentEdmRangeProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new ISsiInstrumentEdmRangeProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
