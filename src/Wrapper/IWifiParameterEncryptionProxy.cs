/*
 * Exposes a native Wi-Fi encryption parameter: the encryption type, the supported types, the key
 * text, and whether the key is the factory key. Each method forwards this wrapper's native pointer
 * and then rethrows any exception the native side left pending. The native object lives under two
 * handles, this class's own and the upcast one in IWifiParameterProxy. Dispose deletes through
 * this class and then zeros the base handle, using the ownership flag the base stores.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IWifiParameterEncryptionProxy : IWifiParameterProxy {
  private HandleRef swigCPtr;

  public IWifiParameterEncryptionProxy(nint cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.IWifiParameterEncryptionProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IWifiParameterEncryptionProxy obj) {
    return (obj == null) ? new HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~IWifiParameterEncryptionProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        // The ownership flag is shared with the base, so clearing it here stops base.Dispose from
        // issuing a second delete on the same object.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IWifiParameterEncryptionProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, System.IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
  bool equal = false;
    if (obj is IWifiParameterEncryptionProxy) {
      // Two separately created wrappers around the same native object compare equal, for example
      // from repeated getWifiParameterEncryption calls. A plain IWifiParameterProxy wrapper around
      // that object fails the type check and is unequal.
      equal = (((IWifiParameterEncryptionProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    // Wrappers with equal addresses always give equal hashes. On a 64-bit address the cast to int
    // keeps only the low part in the default unchecked context, so distinct objects can share a
    // hash.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public override WifiParameterTypeProxy getParameterType() {
    // The override calls this class's own native entry point rather than the base's, so the result
    // comes from the encryption object itself.
    WifiParameterTypeProxy ret = (WifiParameterTypeProxy)BrimetoSsiCommonPINVOKE.IWifiParameterEncryptionProxy_getParameterType(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual EncryptionTypeVector listSupportedEncryptionType() {
    // The returned vector owns its native storage (second argument true), and disposing it frees
    // that storage.
    EncryptionTypeVector ret = new EncryptionTypeVector(BrimetoSsiCommonPINVOKE.IWifiParameterEncryptionProxy_listSupportedEncryptionType(swigCPtr), true);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isSupported(EncryptionTypeProxy encryptionType) {
    // The encryption type is passed as its int value, and getEncryptionType casts the int back
    // without checking its range.
    bool ret = BrimetoSsiCommonPINVOKE.IWifiParameterEncryptionProxy_isSupported(swigCPtr, (int)encryptionType);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual EncryptionTypeProxy getEncryptionType() {
    EncryptionTypeProxy ret = (EncryptionTypeProxy)BrimetoSsiCommonPINVOKE.IWifiParameterEncryptionProxy_getEncryptionType(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setEncryptionType(EncryptionTypeProxy encryptionType) {
    BrimetoSsiCommonPINVOKE.IWifiParameterEncryptionProxy_setEncryptionType(swigCPtr, (int)encryptionType);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string getKey() {
    string ret = BrimetoSsiCommonPINVOKE.IWifiParameterEncryptionProxy_getKey(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setKey(string key) {
    // The key string is handed straight to the native call with no length or format check here.
    // Any rejection comes back through the pending exception.
    BrimetoSsiCommonPINVOKE.IWifiParameterEncryptionProxy_setKey(swigCPtr, key);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool getIsFactoryKey() {
    // The wrapper offers only a getter for this flag. Nothing in this class sets it directly.
    bool ret = BrimetoSsiCommonPINVOKE.IWifiParameterEncryptionProxy_getIsFactoryKey(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
