/*
 * Wraps a native event object that carries a power source. The constructor taking
 * IPowerSourceProxy creates a native event and owns it. getPowerSource returns a non-owning
 * wrapper around the event's power source. Dispose and the finalizer delete the event only while
 * this wrapper owns it, and equality compares native addresses.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class PowerSourceEventProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public PowerSourceEventProxy(nint cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PowerSourceEventProxy obj) {
    return (obj == null) ? new HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~PowerSourceEventProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_PowerSourceEventProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, System.IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
  bool equal = false;
    if (obj is PowerSourceEventProxy) {
      equal = (((PowerSourceEventProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// The power source is passed by its native pointer, so a null argument reaches the native
  /// constructor as a zero pointer.
  /// </summary>
  public PowerSourceEventProxy(IPowerSourceProxy powerSource) : this(BrimetoSsiCommonPINVOKE.new_PowerSourceEventProxy(IPowerSourceProxy.getCPtr(powerSource)), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public IPowerSourceProxy getPowerSource() {
    // A new non-owning wrapper is built on each call. Repeated calls give distinct .NET objects
    // that still compare equal because they share a native address, and disposing them never
    // deletes the power source.
    IPowerSourceProxy ret = new IPowerSourceProxy(BrimetoSsiCommonPINVOKE.PowerSourceEventProxy_getPowerSource(swigCPtr), false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
