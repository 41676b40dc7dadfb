/*
 * Looks up single sensor properties by type on a native sensor-properties interface, which is
 * reached from a generic interface wrapper through getSsiSensorProperties. Results are wrapped
 * without ownership, and a native exception left pending by any call is rethrown before a value is
 * returned.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {
using System;
using System.Runtime.InteropServices;

public class ISsiSensorPropertiesProxy : ISsiInterfaceProxy {
  private HandleRef swigCPtr;

  public ISsiSensorPropertiesProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.ISsiSensorPropertiesProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static new HandleRef getCPtr(ISsiSensorPropertiesProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiSensorPropertiesProxy() {
    Dispose();
  }

  public override void Dispose() {
  lock(this) {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        BrimetoSsiCommonPINVOKE.delete_ISsiSensorPropertiesProxy(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    GC.SuppressFinalize(this);
    base.Dispose();
  }
  }
  public override bool Equals(object obj) {
  bool equalObj = false;
  if(obj is ISsiSensorPropertiesProxy) {
    equalObj = (((ISsiSensorPropertiesProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
  }
  return equalObj;
  }
  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual ISensorPropertyProxy getProperty(SensorPropertyTypeProxy sensorPropertyType) {
    // The enum goes across as its integer value; a zero pointer coming back becomes null, and
    // otherwise the property wrapper is created without ownership of the native object.
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ISsiSensorPropertiesProxy_getProperty(swigCPtr, (int)sensorPropertyType);
    ISensorPropertyProxy ret = (cPtr == IntPtr.Zero) ? null : new ISensorPropertyProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null iObj is passed as a zero pointer, and a zero result from the native lookup becomes null
  /// instead of a wrapper.
  /// </summary>
  public static ISsiSensorPropertiesProxy getSsiSensorProperties(ISsiInterfaceProxy iObj) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ISsiSensorPropertiesProxy_getSsiSensorProperties(ISsiInterfaceProxy.getCPtr(iObj));
    ISsiSensorPropertiesProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiSensorPropertiesProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
