/*
 * Wraps a native serial communicator object for managed code and lets a managed subclass override
 * its virtual methods so that native code calls back into the override. Managed calls go outward
 * through the P/Invoke class and rethrow any exception the native side left pending. The
 * parameterless constructor creates and owns the native object and then registers the instance.
 * For each method a subclass declares with the expected parameter types, it stores a weak handle
 * in a static map keyed by the native pointer and hands the matching static delegate to native
 * code. Native callbacks arrive at static methods that look the instance up in those maps and
 * invoke the virtual method, and Dispose deletes an owned native object, removes the map entries
 * and frees the weak handle.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {
    /// <summary>
    /// The base constructor receives the pointer converted by the upcast call, while this class
    /// keeps its own pointer in swigCPtr for the serial-specific calls and as the key of its
    /// callback maps.
    /// </summary>
    public class ISerialCommunicatorProxy : ICommunicatorProxy {
    /// <summary>
    /// Native pointer of this object, set to zero once disposed. HandleRef ties it to this wrapper
    /// so the wrapper is not collected while a native call that uses it is running.
    /// </summary>
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// Weak handle shared by every map entry of this instance; it stays unallocated for wrappers
    /// made with the pointer constructor, since only the parameterless constructor connects.
    /// </summary>
    private GCHandle _gcHandle;

    /// <summary>
    /// Wraps an existing native pointer, and cMemoryOwn decides whether Dispose deletes the native
    /// object. This constructor registers no callbacks, so native code gets no delegates for this
    /// instance from it.
    /// </summary>
    public ISerialCommunicatorProxy(global::System.IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.ISerialCommunicatorProxy_SWIGUpcast(cPtr), cMemoryOwn) {
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// Returns the pointer to pass to native calls; a null wrapper becomes a zero pointer, which is
    /// how a null argument reaches native code.
    /// </summary>
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(ISerialCommunicatorProxy obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Runs only if Dispose was not called first, because Dispose suppresses finalization.
    /// </summary>
    ~ISerialCommunicatorProxy() {
      Dispose();
    }

    /// <summary>
    /// A second call finds a zero pointer, skips the deletion block and goes straight to the base
    /// Dispose.
    /// </summary>
    public override void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          // Only an owning wrapper deletes the native object and disconnects callbacks; a
          // non-owning one just drops its pointer.
          if (swigCMemOwn) {
            // Clearing the flag before deleting means a repeated call cannot delete the same
            // native object twice.
            swigCMemOwn = false;
            BrimetoSsiCommonPINVOKE.delete_ISerialCommunicatorProxy(swigCPtr);
            // Must run before swigCPtr is zeroed below, because the map entries are keyed by the
            // pointer value still held here.
            SwigDirectorDisconnect();
          }
          // Zeroed for owning and non-owning wrappers alike, which is what makes a later Dispose
          // skip this block.
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    /// <summary>
    /// Two wrappers are equal when they hold the same native pointer, even if they are different
    /// managed objects; an object of any other type is unequal.
    /// </summary>
    public override bool Equals(object obj) {
        bool equal = false;
        if (obj is ISerialCommunicatorProxy)
            equal = (((ISerialCommunicatorProxy)obj).swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64());
        return equal;
    }

    /// <summary>
    /// In the default unchecked context the cast keeps the low 32 bits of the pointer, e.g.
    /// 0x1_0000_0020 gives 0x20, so wrappers that are equal share a hash code.
    /// </summary>
    public override int GetHashCode() {
        return (int)swigCPtr.Handle.ToInt64();
    }

    /// <summary>
    /// Each managed wrapper method takes the same two steps: call the native function with this
    /// object's pointer, then rethrow any exception the native side stored as pending during that
    /// call, so native errors surface as managed exceptions.
    /// </summary>
    virtual public void setPort(int port) {
      BrimetoSsiCommonPINVOKE.ISerialCommunicatorProxy_setPort(swigCPtr, port);
      if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The return value is read before the pending check and is discarded if an exception is
    /// thrown.
    /// </summary>
    virtual public int getPort() {
      int ret = BrimetoSsiCommonPINVOKE.ISerialCommunicatorProxy_getPort(swigCPtr);
      if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Arguments go to native code unchanged; no range check is made here on baud rate, data bits,
    /// stop bits or the parity character.
    /// </summary>
    virtual public void setSerialParameter(int baudrate, int databit, int stopbit, char parity) {
      BrimetoSsiCommonPINVOKE.ISerialCommunicatorProxy_setSerialParameter(swigCPtr, baudrate, databit, stopbit, parity);
      if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    }

    virtual public void setBreak(bool on) {
      BrimetoSsiCommonPINVOKE.ISerialCommunicatorProxy_setBreak(swigCPtr, on);
      if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    }

    virtual public void setDTR(bool on) {
      BrimetoSsiCommonPINVOKE.ISerialCommunicatorProxy_setDTR(swigCPtr, on);
      if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    }

    virtual public void setRTS(bool on) {
      BrimetoSsiCommonPINVOKE.ISerialCommunicatorProxy_setRTS(swigCPtr, on);
      if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// A null listener is sent as a zero pointer through getCPtr.
    /// </summary>
    virtual public void setEventReceivedListener(IEventReceivedListenerProxy listener) {
      BrimetoSsiCommonPINVOKE.ISerialCommunicatorProxy_setEventReceivedListener(swigCPtr, IEventReceivedListenerProxy.getCPtr(listener));
      if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates a new native object owned by this wrapper. The pointer constructor runs first, so
    /// the pending check sees any exception from creation, and callbacks are connected only after
    /// swigCPtr is set.
    /// </summary>
    public ISerialCommunicatorProxy() : this(BrimetoSsiCommonPINVOKE.new_ISerialCommunicatorProxy(), true) {
      if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
      SwigDirectorConnect();
    }

    /// <summary>
    /// The maps are filled before native code receives the delegates, so a callback arriving right
    /// after the connect call finds its entry.
    /// </summary>
    private void SwigDirectorConnect() {
      // The handle is weak and does not keep this wrapper alive; managed code must hold a
      // reference as long as native code may call back, or Target becomes null.
      _gcHandle = GCHandle.Alloc(this, GCHandleType.Weak);
      // Dictionary.Add throws ArgumentException if another connected wrapper already registered
      // the same native pointer in this map.
      if (SwigDerivedClassHasMethod("connect", swigMethodTypes0)) { lock (directorMap0) directorMap0.Add(swigCPtr.Handle, _gcHandle); }
      if (SwigDerivedClassHasMethod("cancelConnect", swigMethodTypes1)) { lock (directorMap1) directorMap1.Add(swigCPtr.Handle, _gcHandle); }
      if (SwigDerivedClassHasMethod("disconnect", swigMethodTypes2)) { lock (directorMap2) directorMap2.Add(swigCPtr.Handle, _gcHandle); }
      if (SwigDerivedClassHasMethod("addConnectionStateChangedListener", swigMethodTypes3)) { lock (directorMap3) directorMap3.Add(swigCPtr.Handle, _gcHandle); }
      if (SwigDerivedClassHasMethod("removeConnectionStateChangedListener", swigMethodTypes4)) { lock (directorMap4) directorMap4.Add(swigCPtr.Handle, _gcHandle); }
      if (SwigDerivedClassHasMethod("getConnectionState", swigMethodTypes5)) { lock (directorMap5) directorMap5.Add(swigCPtr.Handle, _gcHandle); }
      if (SwigDerivedClassHasMethod("pushMessage", swigMethodTypes6)) { lock (directorMap6) directorMap6.Add(swigCPtr.Handle, _gcHandle); }
      if (SwigDerivedClassHasMethod("setMessageReceivedListener", swigMethodTypes7)) { lock (directorMap7) directorMap7.Add(swigCPtr.Handle, _gcHandle); }
      if (SwigDerivedClassHasMethod("onNewMessageReceived", swigMethodTypes8)) { lock (directorMap8) directorMap8.Add(swigCPtr.Handle, _gcHandle); }
      if (SwigDerivedClassHasMethod("setPort", swigMethodTypes9)) { lock (directorMap9) directorMap9.Add(swigCPtr.Handle, _gcHandle); }
      if (SwigDerivedClassHasMethod("getPort", swigMethodTypes10)) { lock (directorMap10) directorMap10.Add(swigCPtr.Handle, _gcHandle); }
      if (SwigDerivedClassHasMethod("setSerialParameter", swigMethodTypes11)) { lock (directorMap11) directorMap11.Add(swigCPtr.Handle, _gcHandle); }
      if (SwigDerivedClassHasMethod("setBreak", swigMethodTypes12)) { lock (directorMap12) directorMap12.Add(swigCPtr.Handle, _gcHandle); }
      if (SwigDerivedClassHasMethod("setDTR", swigMethodTypes13)) { lock (directorMap13) directorMap13.Add(swigCPtr.Handle, _gcHandle); }
      if (SwigDerivedClassHasMethod("setRTS", swigMethodTypes14)) { lock (directorMap14) directorMap14.Add(swigCPtr.Handle, _gcHandle); }
      if (SwigDerivedClassHasMethod("setEventReceivedListener", swigMethodTypes15)) { lock (directorMap15) directorMap15.Add(swigCPtr.Handle, _gcHandle); }
      // Only the callbacks of overridden methods are handed over, inherited ones included; native
      // code keeps its own behaviour for the others.
      BrimetoSsiCommonPINVOKE.ISerialCommunicatorProxy_director_connect(swigCPtr,
          SwigDerivedClassHasMethod("connect", swigMethodTypes0) ? swigDelegate0 : null,
          SwigDerivedClassHasMethod("cancelConnect", swigMethodTypes1) ? swigDelegate1 : null,
          SwigDerivedClassHasMethod("disconnect", swigMethodTypes2) ? swigDelegate2 : null,
          SwigDerivedClassHasMethod("addConnectionStateChangedListener", swigMethodTypes3) ? swigDelegate3 : null,
          SwigDerivedClassHasMethod("removeConnectionStateChangedListener", swigMethodTypes4) ? swigDelegate4 : null,
          SwigDerivedClassHasMethod("getConnectionState", swigMethodTypes5) ? swigDelegate5 : null,
          SwigDerivedClassHasMethod("pushMessage", swigMethodTypes6) ? swigDelegate6 : null,
          SwigDerivedClassHasMethod("setMessageReceivedListener", swigMethodTypes7) ? swigDelegate7 : null,
          SwigDerivedClassHasMethod("onNewMessageReceived", swigMethodTypes8) ? swigDelegate8 : null,
          SwigDerivedClassHasMethod("setPort", swigMethodTypes9) ? swigDelegate9 : null,
          SwigDerivedClassHasMethod("getPort", swigMethodTypes10) ? swigDelegate10 : null,
          SwigDerivedClassHasMethod("setSerialParameter", swigMethodTypes11) ? swigDelegate11 : null,
          SwigDerivedClassHasMethod("setBreak", swigMethodTypes12) ? swigDelegate12 : null,
          SwigDerivedClassHasMethod("setDTR", swigMethodTypes13) ? swigDelegate13 : null,
          SwigDerivedClassHasMethod("setRTS", swigMethodTypes14) ? swigDelegate14 : null,
          SwigDerivedClassHasMethod("setEventReceivedListener", swigMethodTypes15) ? swigDelegate15 : null);
    }

    /// <summary>
    /// Removes this instance's key from all sixteen maps; Remove on an absent key returns false
    /// without throwing, so maps that never got an entry need no check. Each lock also waits for a
    /// callback running on that map to return.
    /// </summary>
    private void SwigDirectorDisconnect() {
      lock (directorMap0) directorMap0.Remove(swigCPtr.Handle);
      lock (directorMap1) directorMap1.Remove(swigCPtr.Handle);
      lock (directorMap2) directorMap2.Remove(swigCPtr.Handle);
      lock (directorMap3) directorMap3.Remove(swigCPtr.Handle);
      lock (directorMap4) directorMap4.Remove(swigCPtr.Handle);
      lock (directorMap5) directorMap5.Remove(swigCPtr.Handle);
      lock (directorMap6) directorMap6.Remove(swigCPtr.Handle);
      lock (directorMap7) directorMap7.Remove(swigCPtr.Handle);
      lock (directorMap8) directorMap8.Remove(swigCPtr.Handle);
      lock (directorMap9) directorMap9.Remove(swigCPtr.Handle);
      lock (directorMap10) directorMap10.Remove(swigCPtr.Handle);
      lock (directorMap11) directorMap11.Remove(swigCPtr.Handle);
      lock (directorMap12) directorMap12.Remove(swigCPtr.Handle);
      lock (directorMap13) directorMap13.Remove(swigCPtr.Handle);
      lock (directorMap14) directorMap14.Remove(swigCPtr.Handle);
      lock (directorMap15) directorMap15.Remove(swigCPtr.Handle);
      // The entries are gone, so the weak handle is no longer needed.
      if (_gcHandle.IsAllocated) _gcHandle.Free();
    }

    /// <summary>
    /// Decides whether a method with this name and exact parameter types is declared in a class
    /// derived from ISerialCommunicatorProxy, by scanning the runtime type's public and non-public
    /// instance methods and taking the first match.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      System.Reflection.MethodInfo[] methods = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
      System.Reflection.MethodInfo methodInfo = null;
      foreach (System.Reflection.MethodInfo candidate in methods) {
        if (candidate.Name != methodName) continue;
        System.Reflection.ParameterInfo[] parameters = candidate.GetParameters();
        // A different parameter count rules out an overload, e.g. a setPort taking two ints is
        // skipped when looking for the one-int list.
        if (parameters == null || parameters.Length != methodTypes.Length) continue;
        bool matches = true;
        for (int i = 0; i < parameters.Length; i++) {
          // Types must match exactly; a parameter of a derived or base type does not count as a
          // match.
          if (parameters[i].ParameterType != methodTypes[i]) { matches = false; break; }
        }
        if (matches) { methodInfo = candidate; break; }
      }
      // IsSubclassOf is false for ISerialCommunicatorProxy itself, so a method declared here or in
      // a base class gives false. Example: a subclass overriding setPort(int) yields a MethodInfo
      // declared by that subclass, giving true; an unoverridden getPort is declared by
      // ISerialCommunicatorProxy, giving false.
      bool hasDerivedMethod = methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(ISerialCommunicatorProxy));
      return hasDerivedMethod;
    }

    /// <summary>
    /// Each static callback below receives the native pointer, finds the managed instance in its
    /// map under that map's lock, and calls the virtual method, which runs the subclass override.
    /// The lock is held during the override, so a Dispose on another thread waits until it returns.
    /// </summary>
    [ObjCRuntime.MonoPInvokeCallback(typeof(SwigDelegateISerialCommunicatorProxy_0))]
    private static bool SwigDirectorconnect(global::System.IntPtr intPtr) {
      // Native code has this callback only for a registered override. The lookup throws
      // KeyNotFoundException for a pointer that was already removed.
      lock (directorMap0) { GCHandle gcHandle = directorMap0[intPtr];
      return ((ISerialCommunicatorProxy)gcHandle.Target).connect(); }
    }

    [ObjCRuntime.MonoPInvokeCallback(typeof(SwigDelegateISerialCommunicatorProxy_1))]
    private static bool SwigDirectorcancelConnect(global::System.IntPtr intPtr) {
      lock (directorMap1) { GCHandle gcHandle = directorMap1[intPtr];
      return ((ISerialCommunicatorProxy)gcHandle.Target).cancelConnect(); }
    }

    [ObjCRuntime.MonoPInvokeCallback(typeof(SwigDelegateISerialCommunicatorProxy_2))]
    private static bool SwigDirectordisconnect(global::System.IntPtr intPtr) {
      lock (directorMap2) { GCHandle gcHandle = directorMap2[intPtr];
      return ((ISerialCommunicatorProxy)gcHandle.Target).disconnect(); }
    }

    [ObjCRuntime.MonoPInvokeCallback(typeof(SwigDelegateISerialCommunicatorProxy_3))]
    private static void SwigDirectoraddConnectionStateChangedListener(global::System.IntPtr intPtr, global::System.IntPtr listener) {
      // Each call wraps the native listener pointer in a new managed proxy with false as the
      // second argument, so the override gets a different wrapper object every time for the same
      // pointer.
      lock (directorMap3) ((ISerialCommunicatorProxy)directorMap3[intPtr].Target).addConnectionStateChangedListener(new IConnectionStateChangedListenerProxy(listener, false));
    }

    [ObjCRuntime.MonoPInvokeCallback(typeof(SwigDelegateISerialCommunicatorProxy_4))]
    private static void SwigDirectorremoveConnectionStateChangedListener(global::System.IntPtr intPtr, global::System.IntPtr listener) {
      lock (directorMap4) ((ISerialCommunicatorProxy)directorMap4[intPtr].Target).removeConnectionStateChangedListener(new IConnectionStateChangedListenerProxy(listener, false));
    }

    [ObjCRuntime.MonoPInvokeCallback(typeof(SwigDelegateISerialCommunicatorProxy_5))]
    private static int SwigDirectorgetConnectionState(global::System.IntPtr intPtr) {
      lock (directorMap5) { GCHandle gcHandle = directorMap5[intPtr];
      // The enum result is converted to its integer value for native code.
      return (int)((ISerialCommunicatorProxy)gcHandle.Target).getConnectionState(); }
    }

    [ObjCRuntime.MonoPInvokeCallback(typeof(SwigDelegateISerialCommunicatorProxy_6))]
    private static void SwigDirectorpushMessage(global::System.IntPtr intPtr, BrimetoSsiCommonPINVOKE.ArrayAndSizeBundle message) {
      // The message is copied into a new managed array of _size bytes, e.g. a size of 5 gives a
      // byte[5] filled from _array, so the override holds its own data after the callback returns
      // rather than native memory.
      lock (directorMap6) { byte[] localcsmessage = new byte[(int)message._size];
      System.Runtime.InteropServices.Marshal.Copy(message._array, localcsmessage, 0, (int)message._size); ((ISerialCommunicatorProxy)directorMap6[intPtr].Target).pushMessage(localcsmessage); }
    }

    [ObjCRuntime.MonoPInvokeCallback(typeof(SwigDelegateISerialCommunicatorProxy_7))]
    private static void SwigDirectorsetMessageReceivedListener(global::System.IntPtr intPtr, global::System.IntPtr listener) {
      lock (directorMap7) ((ISerialCommunicatorProxy)directorMap7[intPtr].Target).setMessageReceivedListener(new IMessageReceivedListenerProxy(listener, false));
    }

    [ObjCRuntime.MonoPInvokeCallback(typeof(SwigDelegateISerialCommunicatorProxy_8))]
    private static void SwigDirectoronNewMessageReceived(global::System.IntPtr intPtr, BrimetoSsiCommonPINVOKE.ArrayAndSizeBundle receivedMessage) {
      // Same copy as in the pushMessage callback, applied to the received data before the override
      // sees it.
      lock (directorMap8) { byte[] localcsreceivedMessage = new byte[(int)receivedMessage._size];
      System.Runtime.InteropServices.Marshal.Copy(receivedMessage._array, localcsreceivedMessage, 0, (int)receivedMessage._size); ((ISerialCommunicatorProxy)directorMap8[intPtr].Target).onNewMessageReceived(localcsreceivedMessage); }
    }

    [ObjCRuntime.MonoPInvokeCallback(typeof(SwigDelegateISerialCommunicatorProxy_9))]
    private static void SwigDirectorsetPort(global::System.IntPtr intPtr, int port) {
      lock (directorMap9) ((ISerialCommunicatorProxy)directorMap9[intPtr].Target).setPort(port);
    }

    [ObjCRuntime.MonoPInvokeCallback(typeof(SwigDelegateISerialCommunicatorProxy_10))]
    private static int SwigDirectorgetPort(global::System.IntPtr intPtr) {
      lock (directorMap10) { GCHandle gcHandle = directorMap10[intPtr];
      return ((ISerialCommunicatorProxy)gcHandle.Target).getPort(); }
    }

    [ObjCRuntime.MonoPInvokeCallback(typeof(SwigDelegateISerialCommunicatorProxy_11))]
    private static void SwigDirectorsetSerialParameter(global::System.IntPtr intPtr, int baudrate, int databit, int stopbit, char parity) {
      // The four parameters are forwarded unchanged and in the same order as the managed method
      // declares them.
      lock (directorMap11) ((ISerialCommunicatorProxy)directorMap11[intPtr].Target).setSerialParameter(baudrate, databit, stopbit, parity);
    }

    [ObjCRuntime.MonoPInvokeCallback(typeof(SwigDelegateISerialCommunicatorProxy_12))]
    private static void SwigDirectorsetBreak(global::System.IntPtr intPtr, bool on) {
      lock (directorMap12) ((ISerialCommunicatorProxy)directorMap12[intPtr].Target).setBreak(on);
    }

    [ObjCRuntime.MonoPInvokeCallback(typeof(SwigDelegateISerialCommunicatorProxy_13))]
    private static void SwigDirectorsetDTR(global::System.IntPtr intPtr, bool on) {
      lock (directorMap13) ((ISerialCommunicatorProxy)directorMap13[intPtr].Target).setDTR(on);
    }

    [ObjCRuntime.MonoPInvokeCallback(typeof(SwigDelegateISerialCommunicatorProxy_14))]
    private static void SwigDirectorsetRTS(global::System.IntPtr intPtr, bool on) {
      lock (directorMap14) ((ISerialCommunicatorProxy)directorMap14[intPtr].Target).setRTS(on);
    }

    [ObjCRuntime.MonoPInvokeCallback(typeof(SwigDelegateISerialCommunicatorProxy_15))]
    private static void SwigDirectorsetEventReceivedListener(global::System.IntPtr intPtr, global::System.IntPtr listener) {
      lock (directorMap15) ((ISerialCommunicatorProxy)directorMap15[intPtr].Target).setEventReceivedListener(new IEventReceivedListenerProxy(listener, false));
    }

    /// <summary>
    /// The delegates sit in static fields so they stay reachable while the type is loaded; native
    /// code holds function pointers to them, and a collected delegate would leave those pointers
    /// invalid.
    /// </summary>
    private static SwigDelegateISerialCommunicatorProxy_0 swigDelegate0 = new SwigDelegateISerialCommunicatorProxy_0(SwigDirectorconnect);
    private static SwigDelegateISerialCommunicatorProxy_1 swigDelegate1 = new SwigDelegateISerialCommunicatorProxy_1(SwigDirectorcancelConnect);
    private static SwigDelegateISerialCommunicatorProxy_2 swigDelegate2 = new SwigDelegateISerialCommunicatorProxy_2(SwigDirectordisconnect);
    private static SwigDelegateISerialCommunicatorProxy_3 swigDelegate3 = new SwigDelegateISerialCommunicatorProxy_3(SwigDirectoraddConnectionStateChangedListener);
    private static SwigDelegateISerialCommunicatorProxy_4 swigDelegate4 = new SwigDelegateISerialCommunicatorProxy_4(SwigDirectorremoveConnectionStateChangedListener);
    private static SwigDelegateISerialCommunicatorProxy_5 swigDelegate5 = new SwigDelegateISerialCommunicatorProxy_5(SwigDirectorgetConnectionState);
    private static SwigDelegateISerialCommunicatorProxy_6 swigDelegate6 = new SwigDelegateISerialCommunicatorProxy_6(SwigDirectorpushMessage);
    private static SwigDelegateISerialCommunicatorProxy_7 swigDelegate7 = new SwigDelegateISerialCommunicatorProxy_7(SwigDirectorsetMessageReceivedListener);
    private static SwigDelegateISerialCommunicatorProxy_8 swigDelegate8 = new SwigDelegateISerialCommunicatorProxy_8(SwigDirectoronNewMessageReceived);
    private static SwigDelegateISerialCommunicatorProxy_9 swigDelegate9 = new SwigDelegateISerialCommunicatorProxy_9(SwigDirectorsetPort);
    private static SwigDelegateISerialCommunicatorProxy_10 swigDelegate10 = new SwigDelegateISerialCommunicatorProxy_10(SwigDirectorgetPort);
    private static SwigDelegateISerialCommunicatorProxy_11 swigDelegate11 = new SwigDelegateISerialCommunicatorProxy_11(SwigDirectorsetSerialParameter);
    private static SwigDelegateISerialCommunicatorProxy_12 swigDelegate12 = new SwigDelegateISerialCommunicatorProxy_12(SwigDirectorsetBreak);
    private static SwigDelegateISerialCommunicatorProxy_13 swigDelegate13 = new SwigDelegateISerialCommunicatorProxy_13(SwigDirectorsetDTR);
    private static SwigDelegateISerialCommunicatorProxy_14 swigDelegate14 = new SwigDelegateISerialCommunicatorProxy_14(SwigDirectorsetRTS);
    private static SwigDelegateISerialCommunicatorProxy_15 swigDelegate15 = new SwigDelegateISerialCommunicatorProxy_15(SwigDirectorsetEventReceivedListener);

    /// <summary>
    /// Nested attribute types that the callback and delegate declarations refer to; they only
    /// record the given type and carry no other behaviour in this class.
    /// </summary>
    public class ObjCRuntime {
      public class MonoPInvokeCallbackAttribute : global::System.Attribute {
        private Type type;
        public MonoPInvokeCallbackAttribute(Type t) { type = t; }
      }

      public class MonoNativeFunctionWrapperAttribute : global::System.Attribute {
        public MonoNativeFunctionWrapperAttribute() {}
      }
    }

    /// <summary>
    /// Delegate signatures for the sixteen callbacks; suffix N matches swigDelegateN,
    /// swigMethodTypesN and directorMapN, and native code passes the object pointer as the first
    /// argument.
    /// </summary>
    [ObjCRuntime.MonoNativeFunctionWrapper]
    public delegate bool SwigDelegateISerialCommunicatorProxy_0(global::System.IntPtr intPtr);
    [ObjCRuntime.MonoNativeFunctionWrapper]
    public delegate bool SwigDelegateISerialCommunicatorProxy_1(global::System.IntPtr intPtr);
    [ObjCRuntime.MonoNativeFunctionWrapper]
    public delegate bool SwigDelegateISerialCommunicatorProxy_2(global::System.IntPtr intPtr);
    [ObjCRuntime.MonoNativeFunctionWrapper]
    public delegate void SwigDelegateISerialCommunicatorProxy_3(global::System.IntPtr intPtr, global::System.IntPtr listener);
    [ObjCRuntime.MonoNativeFunctionWrapper]
    public delegate void SwigDelegateISerialCommunicatorProxy_4(global::System.IntPtr intPtr, global::System.IntPtr listener);
    [ObjCRuntime.MonoNativeFunctionWrapper]
    public delegate int SwigDelegateISerialCommunicatorProxy_5(global::System.IntPtr intPtr);
    [ObjCRuntime.MonoNativeFunctionWrapper]
    public delegate void SwigDelegateISerialCommunicatorProxy_6(global::System.IntPtr intPtr, BrimetoSsiCommonPINVOKE.ArrayAndSizeBundle message);
    [ObjCRuntime.MonoNativeFunctionWrapper]
    public delegate void SwigDelegateISerialCommunicatorProxy_7(global::System.IntPtr intPtr, global::System.IntPtr listener);
    [ObjCRuntime.MonoNativeFunctionWrapper]
    public delegate void SwigDelegateISerialCommunicatorProxy_8(global::System.IntPtr intPtr, BrimetoSsiCommonPINVOKE.ArrayAndSizeBundle receivedMessage);
    [ObjCRuntime.MonoNativeFunctionWrapper]
    public delegate void SwigDelegateISerialCommunicatorProxy_9(global::System.IntPtr intPtr, int port);
    [ObjCRuntime.MonoNativeFunctionWrapper]
    public delegate int SwigDelegateISerialCommunicatorProxy_10(global::System.IntPtr intPtr);
    [ObjCRuntime.MonoNativeFunctionWrapper]
    public delegate void SwigDelegateISerialCommunicatorProxy_11(global::System.IntPtr intPtr, int baudrate, int databit, int stopbit, char parity);
    [ObjCRuntime.MonoNativeFunctionWrapper]
    public delegate void SwigDelegateISerialCommunicatorProxy_12(global::System.IntPtr intPtr, bool on);
    [ObjCRuntime.MonoNativeFunctionWrapper]
    public delegate void SwigDelegateISerialCommunicatorProxy_13(global::System.IntPtr intPtr, bool on);
    [ObjCRuntime.MonoNativeFunctionWrapper]
    public delegate void SwigDelegateISerialCommunicatorProxy_14(global::System.IntPtr intPtr, bool on);
    [ObjCRuntime.MonoNativeFunctionWrapper]
    public delegate void SwigDelegateISerialCommunicatorProxy_15(global::System.IntPtr intPtr, global::System.IntPtr listener);

    /// <summary>
    /// Each swigMethodTypesN lists the exact parameter types that SwigDerivedClassHasMethod looks
    /// for on method N; an empty array stands for a method with no parameters.
    /// </summary>
    private static System.Type[] swigMethodTypes0 = new System.Type[] { };
    /// <summary>
    /// Each directorMapN maps a native pointer to the weak handle of the wrapper that overrides
    /// method N; the map is static, shared by all instances, and guarded by locking the map itself.
    /// </summary>
    private static System.Collections.Generic.Dictionary<global::System.IntPtr, GCHandle> directorMap0 = new System.Collections.Generic.Dictionary<global::System.IntPtr, GCHandle>();
    private static System.Type[] swigMethodTypes1 = new System.Type[] { };
    private static System.Collections.Generic.Dictionary<global::System.IntPtr, GCHandle> directorMap1 = new System.Collections.Generic.Dictionary<global::System.IntPtr, GCHandle>();
    private static System.Type[] swigMethodTypes2 = new System.Type[] { };
    private static System.Collections.Generic.Dictionary<global::System.IntPtr, GCHandle> directorMap2 = new System.Collections.Generic.Dictionary<global::System.IntPtr, GCHandle>();
    private static System.Type[] swigMethodTypes3 = new System.Type[] { typeof(IConnectionStateChangedListenerProxy) };
    private static System.Collections.Generic.Dictionary<global::System.IntPtr, GCHandle> directorMap3 = new System.Collections.Generic.Dictionary<global::System.IntPtr, GCHandle>();
    private static System.Type[] swigMethodTypes4 = new System.Type[] { typeof(IConnectionStateChangedListenerProxy) };
    private static System.Collections.Generic.Dictionary<global::System.IntPtr, GCHandle> directorMap4 = new System.Collections.Generic.Dictionary<global::System.IntPtr, GCHandle>();
    private static System.Type[] swigMethodTypes5 = new System.Type[] { };
    private static System.Collections.Generic.Dictionary<global::System.IntPtr, GCHandle> directorMap5 = new System.Collections.Generic.Dictionary<global::System.IntPtr, GCHandle>();
    /// <summary>
    /// byte[] is the managed form that pushMessage and onNewMessageReceived receive after the
    /// callback copies the native data.
    /// </summary>
    private static System.Type[] swigMethodTypes6 = new System.Type[] { typeof(byte[]) };
    private static System.Collections.Generic.Dictionary<global::System.IntPtr, GCHandle> directorMap6 = new System.Collections.Generic.Dictionary<global::System.IntPtr, GCHandle>();
    private static System.Type[] swigMethodTypes7 = new System.Type[] { typeof(IMessageReceivedListenerProxy) };
    private static System.Collections.Generic.Dictionary<global::System.IntPtr, GCHandle> directorMap7 = new System.Collections.Generic.Dictionary<global::System.IntPtr, GCHandle>();
    private static System.Type[] swigMethodTypes8 = new System.Type[] { typeof(byte[]) };
    private static System.Collections.Generic.Dictionary<global::System.IntPtr, GCHandle> directorMap8 = new System.Collections.Generic.Dictionary<global::System.IntPtr, GCHandle>();
    private static System.Type[] swigMethodTypes9 = new System.Type[] { typeof(int) };
    private static System.Collections.Generic.Dictionary<global::System.IntPtr, GCHandle> directorMap9 = new System.Collections.Generic.Dictionary<global::System.IntPtr, GCHandle>();
    private static System.Type[] swigMethodTypes10 = new System.Type[] { };
    private static System.Collections.Generic.Dictionary<global::System.IntPtr, GCHandle> directorMap10 = new System.Collections.Generic.Dictionary<global::System.IntPtr, GCHandle>();
    private static System.Type[] swigMethodTypes11 = new System.Type[] { typeof(int), typeof(int), typeof(int), typeof(char) };
    private static System.Collections.Generic.Dictionary<global::System.IntPtr, GCHandle> directorMap11 = new System.Collections.Generic.Dictionary<global::System.IntPtr, GCHandle>();
    private static System.Type[] swigMethodTypes12 = new System.Type[] { typeof(bool) };
    private static System.Collections.Generic.Dictionary<global::System.IntPtr, GCHandle> directorMap12 = new System.Collections.Generic.Dictionary<global::System.IntPtr, GCHandle>();
    private static System.Type[] swigMethodTypes13 = new System.Type[] { typeof(bool) };
    private static System.Collections.Generic.Dictionary<global::System.IntPtr, GCHandle> directorMap13 = new System.Collections.Generic.Dictionary<global::System.IntPtr, GCHandle>();
    private static System.Type[] swigMethodTypes14 = new System.Type[] { typeof(bool) };
    private static System.Collections.Generic.Dictionary<global::System.IntPtr, GCHandle> directorMap14 = new System.Collections.Generic.Dictionary<global::System.IntPtr, GCHandle>();
    /// <summary>
    /// Listener methods are matched on the managed proxy type, not on the raw pointer type the
    /// delegates carry.
    /// </summary>
    private static System.Type[] swigMethodTypes15 = new System.Type[] { typeof(IEventReceivedListenerProxy) };
    private static System.Collections.Generic.Dictionary<global::System.IntPtr, GCHandle> directorMap15 = new System.Collections.Generic.Dictionary<global::System.IntPtr, GCHandle>();
}
}
