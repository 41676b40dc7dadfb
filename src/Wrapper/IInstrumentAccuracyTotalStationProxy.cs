/*
 * Wraps the total station variant of instrument accuracy. It gives horizontal and vertical angle
 * accuracy plus the EDM addition constant and scale factor, each fetched from native code per
 * call. The static getInstrumentAccuracyTotalStation turns a general accuracy proxy into this
 * type: it returns null when native code yields a zero pointer and a non-owning proxy otherwise.
 * The constructor passes a converted pointer to IInstrumentAccuracyProxy, so the same native
 * object is reachable through both handles.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IInstrumentAccuracyTotalStationProxy : IInstrumentAccuracyProxy {
  /// <summary>
  /// Hides the base class's private handle of the same name. This one points at the native object
  /// as this derived type.
  /// </summary>
  private HandleRef swigCPtr;

  public IInstrumentAccuracyTotalStationProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.IInstrumentAccuracyTotalStationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IInstrumentAccuracyTotalStationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IInstrumentAccuracyTotalStationProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IInstrumentAccuracyTotalStationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // Runs after swigCMemOwn, the flag shared with IInstrumentAccuracyProxy, has been cleared
      // above. The base therefore sees a non-owning proxy and only zeroes its own handle, instead
      // of deleting the native object a second time.
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IInstrumentAccuracyTotalStationProxy)
      equal = ((IInstrumentAccuracyTotalStationProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
    return equal;
  }

  public override int GetHashCode() {
    return (int) this.swigCPtr.Handle.ToInt64();
  }

  public virtual double getHorizontalAngleAccuracy() {
    double ret = BrimetoSsiCommonPINVOKE.IInstrumentAccuracyTotalStationProxy_getHorizontalAngleAccuracy(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getVerticalAngleAccuracy() {
    double ret = BrimetoSsiCommonPINVOKE.IInstrumentAccuracyTotalStationProxy_getVerticalAngleAccuracy(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getEDMAccuracyAdditionConstant() {
    double ret = BrimetoSsiCommonPINVOKE.IInstrumentAccuracyTotalStationProxy_getEDMAccuracyAdditionConstant(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getEDMAccuracyScaleFactor() {
    double ret = BrimetoSsiCommonPINVOKE.IInstrumentAccuracyTotalStationProxy_getEDMAccuracyScaleFactor(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IInstrumentAccuracyTotalStationProxy getInstrumentAccuracyTotalStation(IInstrumentAccuracyProxy iObj) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.IInstrumentAccuracyTotalStationProxy_getInstrumentAccuracyTotalStation(IInstrumentAccuracyProxy.getCPtr(iObj));
    // A null iObj reaches native code as a zero handle through getCPtr. What native code returns
    // in that case decides whether the result is null.
    IInstrumentAccuracyTotalStationProxy ret = (cPtr == IntPtr.Zero) ? null : new IInstrumentAccuracyTotalStationProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
