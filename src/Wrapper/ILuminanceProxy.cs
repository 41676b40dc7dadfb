namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Interface that retrieves the luminance of an Instrument.
/// 
/// Typical usage case:
/// <code><![CDATA[
///    bool retVal = ILuminanceProxy::supportsLuminance(instrumentPtr);
///    if(retVal == true)
///    {
///        ILuminanceProxy* lumPtr = ILuminanceProxy::getLuminance(instrumentPtr);
///        if(lumPtr)
///        {
///            ILuminanceProxy::LuminanceType type = lumPtr->getLuminanceType();
///            if(type == ILuminanceProxy::ONE_BYTE_LUMINANCE_TYPE)
///            {
///                IOneByteLuminance* oneByteLumPtr = ILuminanceProxy::getOneByteLuminance(lumPtr);
///                byte lum = oneByteLumPtr->getLuminance();
///            }
///        }
///    }
/// ]]></code>
/// </summary>
public class ILuminanceProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ILuminanceProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle instead of throwing, so the native call receives a null
  /// pointer.
  /// </summary>
  public static HandleRef getCPtr(ILuminanceProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer reuses Dispose. The cleared ownership flag and zeroed handle stop a second pass
  /// from deleting the native object again.
  /// </summary>
  ~ILuminanceProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The flag is cleared before the delete, so a repeated Dispose, explicit or from the
        // finalizer, never frees the same native object twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ILuminanceProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

    public override bool Equals(System.Object obj) {
        bool equal = false;
        if (obj is ILuminanceProxy) {
            // Identity is the native address. Two wrappers around one object are equal, and all
            // disposed wrappers compare equal because their handles are zero.
            equal = (((ILuminanceProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
        }
        return equal;
    }

    public override int GetHashCode() {
        // On 64-bit the handle is cut to its low 32 bits, so distinct objects can share a hash
        // while Equals still tells them apart.
        return (int)swigCPtr.Handle.ToInt64();
    }

  /// <summary>
  /// Interface that retrieves the luminance of an Instrument.
  /// 
  /// Typical usage case:
  /// <code><![CDATA[
  ///    bool retVal = ILuminanceProxy::supportsLuminance(instrumentPtr);
  ///    if(retVal == true)
  ///    {
  ///        ILuminanceProxy* lumPtr = ILuminanceProxy::getLuminance(instrumentPtr);
  ///        if(lumPtr)
  ///        {
  ///            ILuminanceProxy::LuminanceType type = lumPtr->getLuminanceType();
  ///            if(type == ILuminanceProxy::ONE_BYTE_LUMINANCE_TYPE)
  ///            {
  ///                IOneByteLuminance* oneByteLumPtr = ILuminanceProxy::getOneByteLuminance(lumPtr);
  ///                byte lum = oneByteLumPtr->getLuminance();
  ///            }
  ///        }
  ///    }
  /// ]]></code>
  /// </summary>
  public static IOneByteLuminanceProxy getOneByteLuminance(ILuminanceProxy luminance) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ILuminanceProxy_getOneByteLuminance(ILuminanceProxy.getCPtr(luminance));
    // The wrapper is created non-owning, so disposing it never deletes the native object. A zero
    // pointer yields null.
    IOneByteLuminanceProxy ret = (cPtr == IntPtr.Zero) ? null : new IOneByteLuminanceProxy(cPtr, false);
    // Native errors are queued during the call and rethrown here, after the result has been
    // wrapped.
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This wrapper owns the new native object, so Dispose or the finalizer deletes it.
  /// </summary>
  public ILuminanceProxy() : this(BrimetoSsiCommonPINVOKE.new_ILuminanceProxy(), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
