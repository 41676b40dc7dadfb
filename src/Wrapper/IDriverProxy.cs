/*
 * Forwards the operations of a loaded driver to its native object: driver information, the
 * application license, sensor creation and destruction, and the log file path. Objects returned
 * from native code are wrapped with ownership false, so disposing them never deletes the native
 * object. Each call passes swigCPtr and raises any native exception recorded during the call.
 * IDriverManagerProxy.loadDriver produces these wrappers, also without ownership.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IDriverProxy : global::System.IDisposable {
  /// <summary>
  /// The native address, zeroed by Dispose and compared by Equals.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Only a true flag lets Dispose delete the native driver. loadDriver passes false.
  /// </summary>
  protected bool swigCMemOwn;

  public IDriverProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IDriverProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IDriverProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // Once zeroed, the handle makes further Dispose calls do no native work.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IDriverProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equals = false;
    if (obj is IDriverProxy) {
      // Compares native addresses, so any two disposed wrappers are equal.
      equals = ((IDriverProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
    }
    return equals;
  }

  public override int GetHashCode() {
    // The address is cut to its low 32 bits, so 0x1_0000_0001 hashes to 1.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual IDriverInformationProxy getDriverInformation() {
    // Wrapped without ownership and with no null check, so a zero result still yields a wrapper.
    IDriverInformationProxy ret = new IDriverInformationProxy(BrimetoSsiCommonPINVOKE.IDriverProxy_getDriverInformation(swigCPtr), false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IApplicationLicenseProxy getApplicationLicense() {
    global::System.IntPtr cPtr = BrimetoSsiCommonPINVOKE.IDriverProxy_getApplicationLicense(swigCPtr);
    // A zero pointer becomes null here. Callers must handle a driver with no license.
    IApplicationLicenseProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new IApplicationLicenseProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setApplicationLicense(IApplicationLicenseProxy arg0) {
    // A null argument is sent as a zero pointer.
    BrimetoSsiCommonPINVOKE.IDriverProxy_setApplicationLicense(swigCPtr, IApplicationLicenseProxy.getCPtr(arg0));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual ISensorProxy createSensor() {
    // Not null-checked, and the wrapper does not own the new sensor, so disposing it never deletes
    // the native sensor.
    ISensorProxy ret = new ISensorProxy(BrimetoSsiCommonPINVOKE.IDriverProxy_createSensor(swigCPtr), false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void destroySensor(ISensorProxy sensor) {
    // A null sensor reaches native code as a zero pointer.
    BrimetoSsiCommonPINVOKE.IDriverProxy_destroySensor(swigCPtr, ISensorProxy.getCPtr(sensor));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string getLogFilePath() {
    string ret = BrimetoSsiCommonPINVOKE.IDriverProxy_getLogFilePath(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setLogFilePath(string path) {
    BrimetoSsiCommonPINVOKE.IDriverProxy_setLogFilePath(swigCPtr, path);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
