namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Derive from this interface to receive events when a message is received from an instrument.
/// 
/// Typical usage case:
/// <code><![CDATA[
/// class MessageReceiveListener : public IMessageReceivedListenerProxy
/// {public:
///    virtual void onMessageReceived(std::vector<byte> receivedMessage)
///	   {
///		// do something with the data;
///	   }
///	   virtual void onMessageReceived(const unsigned char* receivedMessage, size_t length)
///    {
///		// do something with the data;
///	   }
/// };
/// 
/// InstantiatedObject* obj = ...;
/// obj->registerMessageReceivedListener(new MessageReceiveListener);
/// ]]></code>
/// </summary>
public class IMessageReceivedListenerProxy :  IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IMessageReceivedListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IMessageReceivedListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IMessageReceivedListenerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Cleared before the delete, so a finalizer running after an explicit Dispose skips the
        // native delete.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IMessageReceivedListenerProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

    public override bool Equals(System.Object obj) {
        bool equal = false;
        if (obj is IMessageReceivedListenerProxy) {
            equal = (((IMessageReceivedListenerProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
        }
        return equal;
    }

    public override int GetHashCode() {
        // Only the low 32 bits of the handle survive on 64-bit, so equal hashes do not imply equal
        // wrappers.
        return (int)swigCPtr.Handle.ToInt64();
    }

  /// <summary>
  /// Derive from this interface to receive events when a message is received from an instrument.
  /// 
  /// Typical usage case:
  /// <code><![CDATA[
  /// class MessageReceiveListener : public IMessageReceivedListenerProxy
  /// {public:
  ///    virtual void onMessageReceived(std::vector<byte> receivedMessage)
  ///	   {
  ///		// do something with the data;
  ///	   }
  ///	   virtual void onMessageReceived(const unsigned char* receivedMessage, size_t length)
  ///    {
  ///		// do something with the data;
  ///	   }
  /// };
  /// 
  /// InstantiatedObject* obj = ...;
  /// obj->registerMessageReceivedListener(new MessageReceiveListener);
  /// ]]></code>
  /// </summary>
  public virtual unsafe void onMessageReceived(byte[] receivedMessage) {
    // fixed pins the array so the collector cannot move it while native code reads it. The pointer
    // is valid only inside this block.
    fixed (byte* messagePtr = receivedMessage) {
      // A null array gives a null pointer but then throws NullReferenceException on Length. An
      // empty array gives a null pointer with length 0.
      BrimetoSsiCommonPINVOKE.ArrayAndSizeBundle bundle = new BrimetoSsiCommonPINVOKE.ArrayAndSizeBundle((IntPtr)messagePtr, (uint)receivedMessage.Length);
      BrimetoSsiCommonPINVOKE.IMessageReceivedListenerProxy_onMessageReceived__SWIG_0(swigCPtr, bundle);
      // Any error raised by the native handler is rethrown here while the array is still pinned.
      if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    }
  }

  /// <summary>
  /// Not virtual, unlike the overload above. The bundle always carries the whole array's length,
  /// and length is passed as a separate argument.
  /// </summary>
  public unsafe void onMessageReceived(byte[] receivedMessage, uint length) {
    fixed (byte* messagePtr = receivedMessage) {
      BrimetoSsiCommonPINVOKE.ArrayAndSizeBundle bundle = new BrimetoSsiCommonPINVOKE.ArrayAndSizeBundle((IntPtr)messagePtr, (uint)receivedMessage.Length);
      BrimetoSsiCommonPINVOKE.IMessageReceivedListenerProxy_onMessageReceived__SWIG_1(swigCPtr, bundle, length);
      if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    }
  }

}

}
