/*
 * Wraps a native EDM range object that exposes no queries, only lifetime management. It can adopt
 * an existing native pointer. The parameterless constructor instead creates a fresh native object
 * that this proxy owns and deletes on Dispose.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IInstrumentEdmRangeProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IInstrumentEdmRangeProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IInstrumentEdmRangeProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IInstrumentEdmRangeProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IInstrumentEdmRangeProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IInstrumentEdmRangeProxy)
      equal = ((IInstrumentEdmRangeProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
    return equal;
  }

  public override int GetHashCode() {
    return (int) this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// Chains to the pointer constructor with ownership true. If native construction left an
  /// exception pending, it is thrown here, after the proxy already holds the returned pointer.
  /// </summary>
  public IInstrumentEdmRangeProxy() : this(BrimetoSsiCommonPINVOKE.new_IInstrumentEdmRangeProxy(), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
