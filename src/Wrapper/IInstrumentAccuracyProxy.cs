/*
 * Wraps a native instrument-accuracy object whose only query, getType, reports which kind of
 * accuracy data it holds. Derived proxies such as the total station one add the values for a given
 * kind. The native object is deleted on Dispose only when this proxy was created as its owner.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IInstrumentAccuracyProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IInstrumentAccuracyProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IInstrumentAccuracyProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IInstrumentAccuracyProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IInstrumentAccuracyProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IInstrumentAccuracyProxy)
      equal = ((IInstrumentAccuracyProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
    return equal;
  }

  public override int GetHashCode() {
    return (int) this.swigCPtr.Handle.ToInt64();
  }

  public virtual InstrumentAccuracyTypeProxy getType() {
    int ret = BrimetoSsiCommonPINVOKE.IInstrumentAccuracyProxy_getType(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    // The native side returns a plain int, which is cast to the enum without a range check. A
    // value with no matching member passes through unchanged.
    return (InstrumentAccuracyTypeProxy)ret;
  }

}

}
