/*
 * Wraps a native event listener whose onEventReceived forwards two unsigned values to the native
 * implementation through swigCPtr. Any native exception recorded during the call is then raised.
 * Dispose deletes the native object only when this wrapper owns it, and equality and hashing use
 * the native address.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IEventReceivedListenerProxy : global::System.IDisposable {
  /// <summary>
  /// The native address, zeroed on Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Only a true flag lets Dispose issue the native delete.
  /// </summary>
  protected bool swigCMemOwn;

  public IEventReceivedListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IEventReceivedListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IEventReceivedListenerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A zero handle marks the wrapper as already disposed.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IEventReceivedListenerProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equals = false;
    if (obj is IEventReceivedListenerProxy) {
      equals = ((IEventReceivedListenerProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
    }
    return equals;
  }

  public override int GetHashCode() {
    // Uses the low 32 bits of the address, so 0x1_0000_0002 hashes to 2.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual void onEventReceived(uint arg0, uint event_stat) {
    // Both values are passed unchanged as unsigned ints.
    BrimetoSsiCommonPINVOKE.IEventReceivedListenerProxy_onEventReceived(swigCPtr, arg0, event_stat);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
