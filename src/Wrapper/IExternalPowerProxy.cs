/*
 * Adds external-power state to the power-source wrapper it extends. The constructor gives the base
 * class an address converted through the native upcast and keeps the original address for this
 * type's own calls. Dispose deletes through the derived address when owned, zeroes it, then calls
 * base.Dispose inside the same lock.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IExternalPowerProxy : IPowerSourceProxy {
  /// <summary>
  /// This type's own native address, kept apart from the base class's upcast address. The two can
  /// differ.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast address with the same ownership flag. This class then stores the
  /// original address.
  /// </summary>
  public IExternalPowerProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.IExternalPowerProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IExternalPowerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IExternalPowerProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // swigCMemOwn is inherited. It is reset here before base.Dispose runs.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IExternalPowerProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      // Runs after this class's pointer is zeroed and its ownership flag is cleared, still inside
      // the same lock.
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equals = false;
    if (obj is IExternalPowerProxy) {
      // Compares only the derived addresses, not the base's.
      equals = ((IExternalPowerProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
    }
    return equals;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual ExternalPowerStateProxy getExternalPowerState() {
    // The native int is cast to ExternalPowerStateProxy without a range check.
    int ret = BrimetoSsiCommonPINVOKE.IExternalPowerProxy_getExternalPowerState(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return (ExternalPowerStateProxy)ret;
  }

}

}
