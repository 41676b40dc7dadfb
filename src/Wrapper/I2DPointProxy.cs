/*
 * Wraps a native 2D point behind a managed handle and offers static accessors for its Cartesian,
 * luminance and color views. Each instance holds the native address and an ownership flag. Only an
 * owning instance deletes the native object, on Dispose or finalization. Accessor results are
 * wrapped without ownership, so disposing them leaves native memory alone. After every native
 * call, a pending native error is rethrown as a managed exception.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class I2DPointProxy : IDisposable {
  /// <summary>
  /// Native address; Dispose sets it to zero so that later calls skip deletion.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public I2DPointProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null proxy becomes a zero pointer, which is what native code receives for a null argument.
  /// </summary>
  public static HandleRef getCPtr(I2DPointProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~I2DPointProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete so a second Dispose, such as the finalizer running after an
          // explicit call, cannot delete twice.
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_I2DPointProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equals = false;
    if (obj is I2DPointProxy) {
      // Two proxies are equal when they wrap the same native address, whatever their ownership
      // flags.
      equals = (((I2DPointProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equals;
  }

  public override int GetHashCode() {
    // Keeps only the low 32 bits of the address, so proxies that are equal by address get equal
    // hashes.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public static Cartesian2DPointProxy getCartesian2DPoint(I2DPointProxy i2dPoint) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.I2DPointProxy_getCartesian2DPoint(I2DPointProxy.getCPtr(i2dPoint));
    // The wrapper does not own the native object; a zero result becomes null.
    Cartesian2DPointProxy ret = (cPtr == IntPtr.Zero) ? null : new Cartesian2DPointProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ILuminanceProxy getLuminance(I2DPointProxy i2dPoint) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.I2DPointProxy_getLuminance(I2DPointProxy.getCPtr(i2dPoint));
    ILuminanceProxy ret = (cPtr == IntPtr.Zero) ? null : new ILuminanceProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IColorProxy getColor(I2DPointProxy i2dPoint) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.I2DPointProxy_getColor(I2DPointProxy.getCPtr(i2dPoint));
    IColorProxy ret = (cPtr == IntPtr.Zero) ? null : new IColorProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native point and takes ownership of it.
  /// </summary>
  public I2DPointProxy() : this(BrimetoSsiCommonPINVOKE.new_I2DPointProxy(), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
