/*
 * Forwards driver-manager operations to a native object: loading and freeing drivers, freeing
 * sensors, the driver log path, a serial number and login. Every method passes swigCPtr first and
 * raises any native exception recorded during the call. loadDriver hands back an IDriverProxy that
 * does not own the native driver, so disposing that wrapper never deletes it. freeDriver and
 * freeSensor are the calls here that pass such objects back to the manager.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IDriverManagerProxy : global::System.IDisposable {
  /// <summary>
  /// The native address, zeroed on Dispose and used for equality and hashing.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Only a true flag lets Dispose issue the native delete.
  /// </summary>
  protected bool swigCMemOwn;

  public IDriverManagerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IDriverManagerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IDriverManagerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // After the first disposal the handle is zero, so repeated calls skip the native delete.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IDriverManagerProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equals = false;
    if (obj is IDriverManagerProxy) {
      // Equality is by native address only.
      equals = ((IDriverManagerProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
    }
    return equals;
  }

  public override int GetHashCode() {
    // The cast keeps the low 32 bits, so 0x1_0000_0020 gives 32.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual IDriverProxy loadDriver(string libraryName, IApplicationLicenseProxy applicationLicense) {
    // The result is not null-checked. A zero pointer still produces a wrapper, unlike
    // IDriverProxy.getApplicationLicense, which returns null for zero. A null license argument is
    // sent as a zero pointer.
    IDriverProxy ret = new IDriverProxy(BrimetoSsiCommonPINVOKE.IDriverManagerProxy_loadDriver(swigCPtr, libraryName, IApplicationLicenseProxy.getCPtr(applicationLicense)), false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void freeDriver(IDriverProxy driver) {
    // A null driver wrapper reaches native code as a zero pointer.
    BrimetoSsiCommonPINVOKE.IDriverManagerProxy_freeDriver(swigCPtr, IDriverProxy.getCPtr(driver));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void freeSensor(IDriverProxy driver, ISensorProxy sensor) {
    // Both the driver and the sensor are passed, each converted through its getCPtr so that null
    // becomes zero.
    BrimetoSsiCommonPINVOKE.IDriverManagerProxy_freeSensor(swigCPtr, IDriverProxy.getCPtr(driver), ISensorProxy.getCPtr(sensor));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setDriverLogFilePath(string driverLogFilePath) {
    BrimetoSsiCommonPINVOKE.IDriverManagerProxy_setDriverLogFilePath(swigCPtr, driverLogFilePath);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string getDriverLogFilePath() {
    string ret = BrimetoSsiCommonPINVOKE.IDriverManagerProxy_getDriverLogFilePath(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getSerialNumber() {
    string ret = BrimetoSsiCommonPINVOKE.IDriverManagerProxy_getSerialNumber(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void login(string applicationId) {
    // The two login overloads call separate native entry points, chosen by whether a tid is
    // supplied.
    BrimetoSsiCommonPINVOKE.IDriverManagerProxy_login__SWIG_0(swigCPtr, applicationId);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void login(string applicationId, string tid) {
    BrimetoSsiCommonPINVOKE.IDriverManagerProxy_login__SWIG_1(swigCPtr, applicationId, tid);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
