using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IDriverInformationProxy : global::System.IDisposable {
  /// <summary>
  /// The native address, set to zero on Dispose. Equality and hashing use it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Only a true flag lets Dispose delete the native object. Wrappers from getDriverInformation
  /// pass false.
  /// </summary>
  protected bool swigCMemOwn;

  public IDriverInformationProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IDriverInformationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IDriverInformationProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A zero handle means disposal already happened, so nothing native runs again.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IDriverInformationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equals = false;
    if (obj is IDriverInformationProxy) {
      // Two wrappers are equal when they share a native address. All disposed ones share zero.
      equals = ((IDriverInformationProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
    }
    return equals;
  }

  public override int GetHashCode() {
    // Keeps only the low 32 bits of the address, so 0x1_0000_0004 hashes to 4.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual string getUniqueId() {
    string ret = BrimetoSsiCommonPINVOKE.IDriverInformationProxy_getUniqueId(swigCPtr);
    // The pending-exception check comes after the native call, so a native failure surfaces here
    // rather than as a returned value.
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getDisplayName() {
    string ret = BrimetoSsiCommonPINVOKE.IDriverInformationProxy_getDisplayName(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getVersion() {
    string ret = BrimetoSsiCommonPINVOKE.IDriverInformationProxy_getVersion(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getCopyright() {
    string ret = BrimetoSsiCommonPINVOKE.IDriverInformationProxy_getCopyright(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getLicenseName() {
    string ret = BrimetoSsiCommonPINVOKE.IDriverInformationProxy_getLicenseName(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
