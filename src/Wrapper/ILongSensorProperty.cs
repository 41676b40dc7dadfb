/*
 * Wraps a native sensor property holding a 64-bit integer and reads it through getValue on each
 * call, rethrowing any pending native exception. It sits between ISensorPropertyProxy and more
 * specific properties such as IInstalledMemoryPropertyProxy. Each level keeps its own pointer to
 * the native object as its own type.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ILongSensorProperty : ISensorPropertyProxy {
  private HandleRef swigCPtr;

  public ILongSensorProperty(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.ILongSensorProperty_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ILongSensorProperty obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILongSensorProperty() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ILongSensorProperty(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ILongSensorProperty)
      equal = ((ILongSensorProperty)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
    return equal;
  }

  public override int GetHashCode() {
    return (int) this.swigCPtr.Handle.ToInt64();
  }

  public virtual long getValue() {
    // Nothing is cached. Each call crosses into native code, so repeated reads can observe changes
    // made there.
    long ret = BrimetoSsiCommonPINVOKE.ILongSensorProperty_getValue(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
