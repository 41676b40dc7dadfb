/*
 * Wraps a native polygonal frame as an IFrameProxy subclass and reads or replaces its vertex list,
 * which is passed as a HaVaAnglesVector.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IFramePolygonalProxy : IFrameProxy {
  private HandleRef swigCPtr;

  public IFramePolygonalProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.IFramePolygonalProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IFramePolygonalProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IFramePolygonalProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Clearing the flag before base.Dispose means IFrameProxy.Dispose finds it false and does
        // not delete through the upcast pointer.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IFramePolygonalProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equalsReturn = false;
    if (obj is IFramePolygonalProxy) {
      equalsReturn = ((IFramePolygonalProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
    }
    return equalsReturn;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual HaVaAnglesVector getVertexList() {
    // The returned vector wrapper owns its native object, so disposing it, or its finalizer,
    // deletes that object.
    HaVaAnglesVector ret = new HaVaAnglesVector(BrimetoSsiCommonPINVOKE.IFramePolygonalProxy_getVertexList(swigCPtr), true);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setVertexList(HaVaAnglesVector vertexList) {
    // A null vertexList passes a zero handle to native code.
    BrimetoSsiCommonPINVOKE.IFramePolygonalProxy_setVertexList(swigCPtr, HaVaAnglesVector.getCPtr(vertexList));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
