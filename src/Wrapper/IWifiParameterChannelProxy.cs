/*
 * Exposes a native Wi-Fi channel parameter to .NET: the current channel, a test for one channel,
 * and the list of supported channels. Each call passes this wrapper's native pointer, then
 * rethrows any exception the native side left pending, so a failure surfaces right after the call
 * that caused it. The base IWifiParameterProxy holds an upcast pointer to the same object and the
 * ownership flag that this Dispose consults.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IWifiParameterChannelProxy : IWifiParameterProxy {
  private HandleRef swigCPtr;

  public IWifiParameterChannelProxy(nint cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.IWifiParameterChannelProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IWifiParameterChannelProxy obj) {
    return (obj == null) ? new HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~IWifiParameterChannelProxy() {
    Dispose();
  }

  /// <summary>
  /// Dispose can run from an explicit call or from the finalizer, and the lock serializes them.
  /// Zeroing the handle makes a later call skip the delete and only chain to the base.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // The delete happens only for an owning wrapper. Wrappers built with cMemoryOwn false,
          // such as those from IWifiParameterProxy.getWifiParameterChannel, just drop the pointer.
          BrimetoSsiCommonPINVOKE.delete_IWifiParameterChannelProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, System.IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
  bool equal = false;
    if (obj is IWifiParameterChannelProxy) {
      equal = (((IWifiParameterChannelProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public override WifiParameterTypeProxy getParameterType() {
    // The native int is cast to the enum with no range check, so a value outside the enum's
    // members is returned unchanged rather than rejected.
    WifiParameterTypeProxy ret = (WifiParameterTypeProxy)BrimetoSsiCommonPINVOKE.IWifiParameterChannelProxy_getParameterType(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ChannelVector listSupportedChannel() {
    // The second argument true makes the returned vector own the native list it wraps, so
    // disposing that vector releases the list.
    ChannelVector ret = new ChannelVector(BrimetoSsiCommonPINVOKE.IWifiParameterChannelProxy_listSupportedChannel(swigCPtr), true);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isSupported(ChannelProxy channel) {
    // The enum crosses as its underlying int, the same conversion getChannel reverses on the way
    // back.
    bool ret = BrimetoSsiCommonPINVOKE.IWifiParameterChannelProxy_isSupported(swigCPtr, (int)channel);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ChannelProxy getChannel() {
    ChannelProxy ret = (ChannelProxy)BrimetoSsiCommonPINVOKE.IWifiParameterChannelProxy_getChannel(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setChannel(ChannelProxy channel) {
    // A channel missing from listSupportedChannel is still forwarded. Any rejection from the
    // native side arrives as the pending exception thrown on the next line.
    BrimetoSsiCommonPINVOKE.IWifiParameterChannelProxy_setChannel(swigCPtr, (int)channel);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
