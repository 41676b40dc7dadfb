/*
 * Passes raw diagnostic commands to a native device object and manages raw-message listeners.
 * sendSetCommand and sendGetCommand pin the caller's byte arrays and hand the native side an
 * ArrayAndSizeBundle of pointer and length. sendGetCommand also hands over a response buffer that
 * the caller allocates. Both methods rethrow any pending native exception after the call. The
 * static getSsiDiagnostics narrows a generic ISsiInterfaceProxy to this type or returns null.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

public class ISsiDiagnosticsProxy : ISsiInterfaceProxy {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  public ISsiDiagnosticsProxy(global::System.IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.ISsiDiagnosticsProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  public static System.Runtime.InteropServices.HandleRef getCPtr(ISsiDiagnosticsProxy obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiDiagnosticsProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ISsiDiagnosticsProxy(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ISsiDiagnosticsProxy) {
      equal = (((ISsiDiagnosticsProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual void sendSetCommand(uint id, byte[] command, uint responseId) {
    unsafe {
      // fixed pins command so the garbage collector cannot move it while native code reads it, and
      // the pointer is valid only inside this block. An empty array yields a null pointer, which
      // gives a bundle of (zero, 0). A null array fails with NullReferenceException at
      // command.Length, before any native call is made.
      fixed (byte * commandPtr0 = (byte[]) command) {
        BrimetoSsiCommonPINVOKE.ArrayAndSizeBundle commandBundle = new BrimetoSsiCommonPINVOKE.ArrayAndSizeBundle((global::System.IntPtr)commandPtr0, (uint)command.Length);



        BrimetoSsiCommonPINVOKE.ISsiDiagnosticsProxy_sendSetCommand(swigCPtr, id, commandBundle, responseId);
        if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();


      }
    }
  }

  public virtual uint sendGetCommand(uint id, byte[] command, uint responseId, byte[] response) {
    unsafe {
      fixed (byte * commandPtr0 = (byte[]) command) {
        BrimetoSsiCommonPINVOKE.ArrayAndSizeBundle commandBundle = new BrimetoSsiCommonPINVOKE.ArrayAndSizeBundle((global::System.IntPtr)commandPtr0, (uint)command.Length);



        // The response buffer is pinned the same way and passed with its full length, so a 64-byte
        // array gives a bundle length of 64. The caller must size it before the call, because
        // nothing here grows it.
        fixed (byte * responsePtr0 = (byte[]) response) {
          BrimetoSsiCommonPINVOKE.ArrayAndSizeBundle responseBundle = new BrimetoSsiCommonPINVOKE.ArrayAndSizeBundle((global::System.IntPtr)responsePtr0, (uint)response.Length);



          // id and responseId go to the native side as given, and nothing here checks them.
          uint ret = BrimetoSsiCommonPINVOKE.ISsiDiagnosticsProxy_sendGetCommand(swigCPtr, id, commandBundle, responseId, responseBundle);
          if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();




          // The native return value is passed back unchanged, and both arrays are unpinned when
          // the fixed blocks exit.
          return ret;
        }
      }
    }
  }

  public virtual void addRawMessageListener(IRawMessageListenerProxy listener) {
    BrimetoSsiCommonPINVOKE.ISsiDiagnosticsProxy_addRawMessageListener(swigCPtr, IRawMessageListenerProxy.getCPtr(listener));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void removeRawMessageListener(IRawMessageListenerProxy listener) {
    BrimetoSsiCommonPINVOKE.ISsiDiagnosticsProxy_removeRawMessageListener(swigCPtr, IRawMessageListenerProxy.getCPtr(listener));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public static ISsiDiagnosticsProxy getSsiDiagnostics(ISsiInterfaceProxy iObj) {
    global::System.IntPtr cPtr = BrimetoSsiCommonPINVOKE.ISsiDiagnosticsProxy_getSsiDiagnostics(ISsiInterfaceProxy.getCPtr(iObj));
    ISsiDiagnosticsProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new ISsiDiagnosticsProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
