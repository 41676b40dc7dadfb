/*
 * Root managed wrapper for a native connection parameter. It holds the native pointer in a
 * HandleRef, records whether this wrapper owns the native object, and releases it through Dispose
 * or the finalizer. Derived wrappers chain their Dispose into this one and share the protected
 * swigCMemOwn flag. Static getters ask the native side for a specific settings view of a given
 * parameter and wrap the result without taking ownership, returning null for a zero pointer. Every
 * native call is followed by a pending-exception check, so native errors reach callers as managed
 * exceptions.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IConnectionParameterProxy : IDisposable {
  /// <summary>
  /// Shared with derived wrappers; the most-derived Dispose clears it before chaining here, which
  /// keeps the native delete to a single call.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// HandleRef keeps this wrapper reachable while a native call that receives it is running, so the
  /// finalizer cannot release the object mid-call.
  /// </summary>
  private HandleRef swigCPtr;

  public IConnectionParameterProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, which is how a null iObj reaches native code in the
  /// static getters below.
  /// </summary>
  public static HandleRef getCPtr(IConnectionParameterProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IConnectionParameterProxy() {
    Dispose();
  }

  /// <summary>
  /// Locking makes concurrent Dispose calls, including one from the finalizer, run one at a time.
  /// Once the handle is zeroed, later calls skip the delete, so a second Dispose does nothing
  /// further.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IConnectionParameterProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Suppressing finalization after an explicit Dispose stops the finalizer from repeating the
      // release.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Two wrappers are equal when they hold the same native pointer, even if they were created
  /// separately, for example two results of getPinSettings for the same parameter.
  /// </summary>
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IConnectionParameterProxy)
      equal = (((IConnectionParameterProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    // Truncates the 64-bit pointer value to 32 bits in the default unchecked context, so
    // 0x100000010 hashes to 0x10. Equal wrappers hash alike, while distinct pointers may collide.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual ConnectionParameterTypeProxy getConnectionParameterType() {
    // The native integer is cast to the enum without validation, so a value outside the declared
    // members comes through unchanged.
    ConnectionParameterTypeProxy ret = (ConnectionParameterTypeProxy)BrimetoSsiCommonPINVOKE.IConnectionParameterProxy_getConnectionParameterType(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IConnectionParameterSerialSettingsProxy getSerialSettings(IConnectionParameterProxy iObj) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.IConnectionParameterProxy_getSerialSettings(IConnectionParameterProxy.getCPtr(iObj));
    // A zero pointer yields null rather than a wrapper. Non-zero results are wrapped with
    // ownership false, so disposing the returned object never deletes native memory.
    IConnectionParameterSerialSettingsProxy ret = (cPtr == IntPtr.Zero) ? null : new IConnectionParameterSerialSettingsProxy(cPtr, false);
    // The pending check runs after wrapping, so on a native error the new wrapper is simply
    // dropped and the exception is thrown.
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IConnectionParameterExternalSettingsProxy getExternalSettings(IConnectionParameterProxy iObj) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.IConnectionParameterProxy_getExternalSettings(IConnectionParameterProxy.getCPtr(iObj));
    IConnectionParameterExternalSettingsProxy ret = (cPtr == IntPtr.Zero) ? null : new IConnectionParameterExternalSettingsProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IConnectionParameterBluetoothSettingsProxy getBluetoothSettings(IConnectionParameterProxy iObj) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.IConnectionParameterProxy_getBluetoothSettings(IConnectionParameterProxy.getCPtr(iObj));
    IConnectionParameterBluetoothSettingsProxy ret = (cPtr == IntPtr.Zero) ? null : new IConnectionParameterBluetoothSettingsProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IConnectionParameterWifiSettingsProxy getWifiSettings(IConnectionParameterProxy iObj) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.IConnectionParameterProxy_getWifiSettings(IConnectionParameterProxy.getCPtr(iObj));
    IConnectionParameterWifiSettingsProxy ret = (cPtr == IntPtr.Zero) ? null : new IConnectionParameterWifiSettingsProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IConnectionParameterTCPIPSettingsProxy getTCPIPSettings(IConnectionParameterProxy iObj) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.IConnectionParameterProxy_getTCPIPSettings(IConnectionParameterProxy.getCPtr(iObj));
    IConnectionParameterTCPIPSettingsProxy ret = (cPtr == IntPtr.Zero) ? null : new IConnectionParameterTCPIPSettingsProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IConnectionParameterRadioSettingsProxy getRadioSettings(IConnectionParameterProxy iObj) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.IConnectionParameterProxy_getRadioSettings(IConnectionParameterProxy.getCPtr(iObj));
    IConnectionParameterRadioSettingsProxy ret = (cPtr == IntPtr.Zero) ? null : new IConnectionParameterRadioSettingsProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IConnectionParameterUSBSettingsProxy getUSBSettings(IConnectionParameterProxy iObj) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.IConnectionParameterProxy_getUSBSettings(IConnectionParameterProxy.getCPtr(iObj));
    IConnectionParameterUSBSettingsProxy ret = (cPtr == IntPtr.Zero) ? null : new IConnectionParameterUSBSettingsProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IConnectionParameterSerialNumberProxy getSerialNumberSettings(IConnectionParameterProxy iObj) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.IConnectionParameterProxy_getSerialNumberSettings(IConnectionParameterProxy.getCPtr(iObj));
    IConnectionParameterSerialNumberProxy ret = (cPtr == IntPtr.Zero) ? null : new IConnectionParameterSerialNumberProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IConnectionParameterPukProxy getPukSettings(IConnectionParameterProxy iObj) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.IConnectionParameterProxy_getPukSettings(IConnectionParameterProxy.getCPtr(iObj));
    IConnectionParameterPukProxy ret = (cPtr == IntPtr.Zero) ? null : new IConnectionParameterPukProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IConnectionParameterPinProxy getPinSettings(IConnectionParameterProxy iObj) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.IConnectionParameterProxy_getPinSettings(IConnectionParameterProxy.getCPtr(iObj));
    IConnectionParameterPinProxy ret = (cPtr == IntPtr.Zero) ? null : new IConnectionParameterPinProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IConnectionParameterDiagnosticSettingsProxy getDiagnosticSettings(IConnectionParameterProxy iObj) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.IConnectionParameterProxy_getDiagnosticSettings(IConnectionParameterProxy.getCPtr(iObj));
    IConnectionParameterDiagnosticSettingsProxy ret = (cPtr == IntPtr.Zero) ? null : new IConnectionParameterDiagnosticSettingsProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
