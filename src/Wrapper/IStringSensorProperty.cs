/*
 * Wraps a native string-valued sensor property: the constructor hands the base wrapper the upcast
 * pointer while this class keeps the original one, Dispose deletes the native object only when
 * owned, and getValue reads the string through the native layer, rethrowing any exception the
 * native call left pending.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {
using System;
using System.Runtime.InteropServices;

public class IStringSensorProperty : ISensorPropertyProxy {
  private HandleRef swigCPtr;
 
  public IStringSensorProperty(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.IStringSensorProperty_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
 
  public static HandleRef getCPtr(IStringSensorProperty obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
 
  ~IStringSensorProperty() {
    Dispose();
  }
 
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IStringSensorProperty(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
 
  /// <summary>
  /// Two wrappers are equal when they hold the same native address; after Dispose both hold zero,
  /// so two disposed wrappers compare equal.
  /// </summary>
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IStringSensorProperty)
      equal = ((IStringSensorProperty)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
    return equal;
  }
 
  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }
 
  public virtual string getValue() {
    string ret = BrimetoSsiCommonPINVOKE.IStringSensorProperty_getValue(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
