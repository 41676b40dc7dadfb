/*
 * Wraps a native instrument error object that has no queries of its own. Specific errors are
 * reached through static converters that accept this type, such as
 * IImuCenteringAlignmentErrorProxy.getImuCenteringAlignmentError. The parameterless constructor
 * creates and owns a new native object, while the pointer constructor adopts one with whatever
 * ownership the caller states.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IInstrumentErrorProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IInstrumentErrorProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IInstrumentErrorProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IInstrumentErrorProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IInstrumentErrorProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IInstrumentErrorProxy)
      equal = ((IInstrumentErrorProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
    // Compares only native addresses, so two distinct proxies over the same object are equal. Any
    // argument that is not this proxy type, null included, gives false.
    return equal;
  }

  public override int GetHashCode() {
    return (int) this.swigCPtr.Handle.ToInt64();
  }

  public IInstrumentErrorProxy() : this(BrimetoSsiCommonPINVOKE.new_IInstrumentErrorProxy(), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
