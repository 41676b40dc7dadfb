/*
 * Wraps a native one-byte luminance object so managed code can read its luminance byte. The
 * constructor hands the base class an upcast pointer and keeps the original pointer for this
 * class's own native calls. Dispose releases this level first and then the base.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IOneByteLuminanceProxy : ILuminanceProxy {
  private HandleRef swigCPtr;

  public IOneByteLuminanceProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.IOneByteLuminanceProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IOneByteLuminanceProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IOneByteLuminanceProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Clearing the protected ownership flag before base.Dispose runs keeps the base from
        // deleting the same native object a second time.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IOneByteLuminanceProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

    public override bool Equals(System.Object obj) {
        bool equal = false;
        if (obj is IOneByteLuminanceProxy) {
            equal = (((IOneByteLuminanceProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
        }
        return equal;
    }

    public override int GetHashCode() {
        return (int)swigCPtr.Handle.ToInt64();
    }

  public virtual byte getLuminance() {
    // Any exception raised on the native side during the read is checked for and rethrown in
    // managed code.
    byte ret = BrimetoSsiCommonPINVOKE.IOneByteLuminanceProxy_getLuminance(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
