/*
 * Wraps a native error object carrying a message, a numeric error code and, optionally, a
 * description of the operation that failed. It is a plain IDisposable holder rather than a .NET
 * exception type, so callers read it through what, getErrorCode and getOperationDescription. Each
 * read passes the stored pointer to a P/Invoke function and rethrows any pending native exception.
 * Dispose deletes the native object once, and only when this wrapper owns it.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {
using System;
using System.Runtime.InteropServices;

public class SsiExceptionProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public SsiExceptionProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SsiExceptionProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SsiExceptionProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking on the wrapper stops two Dispose calls from both seeing a nonzero handle and
    // deleting twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_SsiExceptionProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

	#region Operator overloading
	
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is SsiExceptionProxy) {
      equal = (((SsiExceptionProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    // Casting the 64-bit address to int keeps only its low 32 bits, so distinct addresses can
    // share a hash.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

	#endregion

  /// <summary>
  /// Builds the native object without an operation description; the three-argument overload
  /// supplies one.
  /// </summary>
  public SsiExceptionProxy(string message, int errorCode) : this(BrimetoSsiCommonPINVOKE.new_SsiExceptionProxy__SWIG_0(message, errorCode), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public SsiExceptionProxy(string operationDescription, string message, int errorCode) : this(BrimetoSsiCommonPINVOKE.new_SsiExceptionProxy__SWIG_1(operationDescription, message, errorCode), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Makes an owned native copy of copyMe, so disposing either wrapper leaves the other's data
  /// intact.
  /// </summary>
  public SsiExceptionProxy(SsiExceptionProxy copyMe) : this(BrimetoSsiCommonPINVOKE.new_SsiExceptionProxy__SWIG_2(SsiExceptionProxy.getCPtr(copyMe)), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The string is marshalled afresh from the native result on each call; being virtual, derived
  /// wrappers may override it.
  /// </summary>
  public virtual string what() {
    string ret = BrimetoSsiCommonPINVOKE.SsiExceptionProxy_what(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int getErrorCode() {
    int ret = BrimetoSsiCommonPINVOKE.SsiExceptionProxy_getErrorCode(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getOperationDescription() {
    string ret = BrimetoSsiCommonPINVOKE.SsiExceptionProxy_getOperationDescription(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
