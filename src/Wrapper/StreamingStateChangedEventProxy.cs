/*
 * Wraps a native event object that carries a single streaming state. The constructor sends the
 * StreamingStateProxy value to native code as an int, and getStreamingState casts the int it gets
 * back. The two therefore match only while the native and managed numbering agree. As with the
 * other wrappers, each call is followed by a check for a pending native exception, and Dispose
 * deletes the native object only when this wrapper owns it.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {
using System;
using System.Runtime.InteropServices;

public class StreamingStateChangedEventProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public StreamingStateChangedEventProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(StreamingStateChangedEventProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StreamingStateChangedEventProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_StreamingStateChangedEventProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

	#region Operator overloading
	
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is StreamingStateChangedEventProxy) {
      equal = (((StreamingStateChangedEventProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

	#endregion

  /// <summary>
  /// The state is fixed at construction, since this wrapper offers no setter.
  /// </summary>
  public StreamingStateChangedEventProxy(StreamingStateProxy streamingState) : this(BrimetoSsiCommonPINVOKE.new_StreamingStateChangedEventProxy((int)streamingState), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Rereads the state from native code on every call rather than caching it.
  /// </summary>
  public StreamingStateProxy getStreamingState() {
    int ret = BrimetoSsiCommonPINVOKE.StreamingStateChangedEventProxy_getStreamingState(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return (StreamingStateProxy)ret;
  }

}

}
