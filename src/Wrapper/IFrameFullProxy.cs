/*
 * Wraps a native full frame as an IFrameProxy subclass that adds no calls of its own;
 * IFrameProxy.getFrameFull returns it as a non-owning wrapper.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IFrameFullProxy : IFrameProxy {
  private HandleRef swigCPtr;

  public IFrameFullProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.IFrameFullProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IFrameFullProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IFrameFullProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Clearing the flag before base.Dispose leaves IFrameProxy.Dispose only zeroing its
        // pointer, so the delete happens once.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IFrameFullProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equalsReturn = false;
    // Only another IFrameFullProxy can compare equal, even if a base-typed wrapper holds the same
    // native object.
    if (obj is IFrameFullProxy) {
      equalsReturn = ((IFrameFullProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
    }
    return equalsReturn;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

}

}
