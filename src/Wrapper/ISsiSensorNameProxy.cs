/*
 * Gets and sets a sensor's name through a wrapper found from a generic interface wrapper by
 * getSsiSensorName. It follows the same ownership scheme as the other interface wrappers: its own
 * pointer for calls, the upcast pointer in the base, and disposal that deletes natively only for
 * owning wrappers.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {
using System;
using System.Runtime.InteropServices;

public class ISsiSensorNameProxy : ISsiInterfaceProxy {
  private HandleRef swigCPtr;

  public ISsiSensorNameProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.ISsiSensorNameProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static new HandleRef getCPtr(ISsiSensorNameProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiSensorNameProxy() {
    Dispose();
  }

  /// <summary>
  /// The owning flag is dropped before base.Dispose, so the base does not delete the native object
  /// a second time.
  /// </summary>
  public override void Dispose() {
  lock(this) {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        BrimetoSsiCommonPINVOKE.delete_ISsiSensorNameProxy(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    GC.SuppressFinalize(this);
    base.Dispose();
  }
  }
  public override bool Equals(object obj) {
  bool equalObj = false;
  if(obj is ISsiSensorNameProxy) {
    equalObj = (((ISsiSensorNameProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
  }
  return equalObj;
  }
  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual string getName() {
    string ret = BrimetoSsiCommonPINVOKE.ISsiSensorNameProxy_getName(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setName(string name) {
    // A native error is held as pending and thrown here after the call returns, instead of being
    // reported through a return value.
    BrimetoSsiCommonPINVOKE.ISsiSensorNameProxy_setName(swigCPtr, name);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Yields null for a zero native result; the wrapper is non-owning, so disposing the result
  /// leaves the native object in place.
  /// </summary>
  public static ISsiSensorNameProxy getSsiSensorName(ISsiInterfaceProxy iObj) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ISsiSensorNameProxy_getSsiSensorName(ISsiInterfaceProxy.getCPtr(iObj));
    ISsiSensorNameProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiSensorNameProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
