/*
 * Wraps a native TCP communicator and lets a C# subclass override its methods so that native code
 * calls back into them. The parameterless constructor creates and owns a native object, then
 * connects. For each overridable method that the subclass overrides, connecting stores the
 * instance's weak GCHandle in that method's static map under its native pointer and passes the
 * matching static delegate to native code. A native call then lands in a static callback, which
 * finds the instance in the map and invokes the virtual method. Dispose deletes the native object,
 * then removes the map entries and frees the handle.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {
using System;
using System.Runtime.InteropServices;

public class ITCPCommunicatorProxy : ICommunicatorProxy {
  /// <summary>
  /// Pointer to this derived native object; it is the key in every director map, so it must stay
  /// set until the maps are cleared.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Weak handle shared by all maps for this instance, so registration does not keep the wrapper
  /// alive; it is freed on disconnect.
  /// </summary>
  private GCHandle _gcHandle;

  /// <summary>
  /// Wraps an existing native pointer; this constructor does not register the instance in the
  /// director maps.
  /// </summary>
  public ITCPCommunicatorProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.ITCPCommunicatorProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
 
  public static HandleRef getCPtr(ITCPCommunicatorProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
 
  /// <summary>
  /// The finalizer runs Dispose; because the maps hold only a weak handle, they do not stop the
  /// wrapper from being collected and reaching this point.
  /// </summary>
  ~ITCPCommunicatorProxy() {
    Dispose();
  }
 
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ITCPCommunicatorProxy(swigCPtr);
          // Must run before the pointer is zeroed below, since every map entry is keyed by
          // swigCPtr.Handle; a wrapper that does not own its native object skips this step.
          SwigDirectorDisconnect();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
 
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ITCPCommunicatorProxy)
      equal = ((ITCPCommunicatorProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
    return equal;
  }
 
  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }
 
  /// <summary>
  /// Calls the native setTarget on this pointer and returns its result; a native exception recorded
  /// as pending is rethrown here instead.
  /// </summary>
  public virtual bool setTarget(string ipAddress, int port) {
    bool ret = BrimetoSsiCommonPINVOKE.ITCPCommunicatorProxy_setTarget(swigCPtr, ipAddress, port);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as setTarget: the native call, the pending-exception check, then the native bool
  /// result.
  /// </summary>
  public virtual bool setUseSSL(bool on) {
    bool ret = BrimetoSsiCommonPINVOKE.ITCPCommunicatorProxy_setUseSSL(swigCPtr, on);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native object owned by this wrapper; the pending-exception check comes before
  /// connecting, so a failed native construction throws before any map entry or weak handle is
  /// made.
  /// </summary>
  public ITCPCommunicatorProxy() : this(BrimetoSsiCommonPINVOKE.new_ITCPCommunicatorProxy(), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  /// <summary>
  /// Declares the two attribute types that mark the delegates and static callbacks below; they add
  /// no behavior of their own.
  /// </summary>
  public class ObjCRuntime {
    public ObjCRuntime() {
    }

    public class MonoPInvokeCallbackAttribute : System.Attribute {
      private Type type;
      public MonoPInvokeCallbackAttribute(Type t) { type = t; }
    }
    public class MonoNativeFunctionWrapperAttribute : System.Attribute {
      public MonoNativeFunctionWrapperAttribute() {}
    }
  }

  /// <summary>
  /// Delegate signatures for native callbacks: each takes the native object pointer first, then the
  /// method's own arguments, numbered 0 to 10 in the same order as the callbacks, maps and
  /// parameter-type arrays.
  /// </summary>
  [ObjCRuntime.MonoNativeFunctionWrapper]
  public delegate bool SwigDelegateITCPCommunicatorProxy_0(IntPtr intPtr);
  [ObjCRuntime.MonoNativeFunctionWrapper]
  public delegate bool SwigDelegateITCPCommunicatorProxy_1(IntPtr intPtr);
  [ObjCRuntime.MonoNativeFunctionWrapper]
  public delegate bool SwigDelegateITCPCommunicatorProxy_2(IntPtr intPtr);
  [ObjCRuntime.MonoNativeFunctionWrapper]
  public delegate void SwigDelegateITCPCommunicatorProxy_3(IntPtr intPtr, IntPtr listener);
  [ObjCRuntime.MonoNativeFunctionWrapper]
  public delegate void SwigDelegateITCPCommunicatorProxy_4(IntPtr intPtr, IntPtr listener);
  [ObjCRuntime.MonoNativeFunctionWrapper]
  public delegate int SwigDelegateITCPCommunicatorProxy_5(IntPtr intPtr);
  [ObjCRuntime.MonoNativeFunctionWrapper]
  public delegate void SwigDelegateITCPCommunicatorProxy_6(IntPtr intPtr, BrimetoSsiCommonPINVOKE.ArrayAndSizeBundle message);
  [ObjCRuntime.MonoNativeFunctionWrapper]
  public delegate void SwigDelegateITCPCommunicatorProxy_7(IntPtr intPtr, IntPtr listener);
  [ObjCRuntime.MonoNativeFunctionWrapper]
  public delegate void SwigDelegateITCPCommunicatorProxy_8(IntPtr intPtr, BrimetoSsiCommonPINVOKE.ArrayAndSizeBundle receivedMessage);
  [ObjCRuntime.MonoNativeFunctionWrapper]
  public delegate bool SwigDelegateITCPCommunicatorProxy_9(IntPtr intPtr, string ipAddress, int port);
  [ObjCRuntime.MonoNativeFunctionWrapper]
  public delegate bool SwigDelegateITCPCommunicatorProxy_10(IntPtr intPtr, bool on);

  /// <summary>
  /// Static fields keep these delegates reachable for the life of the process, so the function
  /// pointers handed to native code stay valid; one instance of each is shared by every wrapper.
  /// </summary>
  private static SwigDelegateITCPCommunicatorProxy_0 swigDelegate0 = new SwigDelegateITCPCommunicatorProxy_0(SwigDirectorconnect);
  private static SwigDelegateITCPCommunicatorProxy_1 swigDelegate1 = new SwigDelegateITCPCommunicatorProxy_1(SwigDirectorcancelConnect);
  private static SwigDelegateITCPCommunicatorProxy_2 swigDelegate2 = new SwigDelegateITCPCommunicatorProxy_2(SwigDirectordisconnect);
  private static SwigDelegateITCPCommunicatorProxy_3 swigDelegate3 = new SwigDelegateITCPCommunicatorProxy_3(SwigDirectoraddConnectionStateChangedListener);
  private static SwigDelegateITCPCommunicatorProxy_4 swigDelegate4 = new SwigDelegateITCPCommunicatorProxy_4(SwigDirectorremoveConnectionStateChangedListener);
  private static SwigDelegateITCPCommunicatorProxy_5 swigDelegate5 = new SwigDelegateITCPCommunicatorProxy_5(SwigDirectorgetConnectionState);
  private static SwigDelegateITCPCommunicatorProxy_6 swigDelegate6 = new SwigDelegateITCPCommunicatorProxy_6(SwigDirectorpushMessage);
  private static SwigDelegateITCPCommunicatorProxy_7 swigDelegate7 = new SwigDelegateITCPCommunicatorProxy_7(SwigDirectorsetMessageReceivedListener);
  private static SwigDelegateITCPCommunicatorProxy_8 swigDelegate8 = new SwigDelegateITCPCommunicatorProxy_8(SwigDirectoronNewMessageReceived);
  private static SwigDelegateITCPCommunicatorProxy_9 swigDelegate9 = new SwigDelegateITCPCommunicatorProxy_9(SwigDirectorsetTarget);
  private static SwigDelegateITCPCommunicatorProxy_10 swigDelegate10 = new SwigDelegateITCPCommunicatorProxy_10(SwigDirectorsetUseSSL);

  private void SwigDirectorConnect() {
    // Allocated before any map entry, because every entry stores this handle; being weak, its
    // Target becomes null once the wrapper is collected.
    _gcHandle = GCHandle.Alloc(this, GCHandleType.Weak);
    // Dictionary.Add throws ArgumentException if this native pointer is already in the map, so a
    // given pointer can be connected only once until it is disconnected.
    if (SwigDerivedClassHasMethod("connect", swigMethodTypes0))
      lock (directorMap0) { directorMap0.Add(swigCPtr.Handle, _gcHandle); }

    if (SwigDerivedClassHasMethod("cancelConnect", swigMethodTypes1))
      lock (directorMap1) { directorMap1.Add(swigCPtr.Handle, _gcHandle); }

    if (SwigDerivedClassHasMethod("disconnect", swigMethodTypes2))
      lock (directorMap2) { directorMap2.Add(swigCPtr.Handle, _gcHandle); }

    if (SwigDerivedClassHasMethod("addConnectionStateChangedListener", swigMethodTypes3))
      lock (directorMap3) { directorMap3.Add(swigCPtr.Handle, _gcHandle); }

    if (SwigDerivedClassHasMethod("removeConnectionStateChangedListener", swigMethodTypes4))
      lock (directorMap4) { directorMap4.Add(swigCPtr.Handle, _gcHandle); }

    if (SwigDerivedClassHasMethod("getConnectionState", swigMethodTypes5))
      lock (directorMap5) { directorMap5.Add(swigCPtr.Handle, _gcHandle); }

    if (SwigDerivedClassHasMethod("pushMessage", swigMethodTypes6))
      lock (directorMap6) { directorMap6.Add(swigCPtr.Handle, _gcHandle); }

    if (SwigDerivedClassHasMethod("setMessageReceivedListener", swigMethodTypes7))
      lock (directorMap7) { directorMap7.Add(swigCPtr.Handle, _gcHandle); }

    if (SwigDerivedClassHasMethod("onNewMessageReceived", swigMethodTypes8))
      lock (directorMap8) { directorMap8.Add(swigCPtr.Handle, _gcHandle); }

    if (SwigDerivedClassHasMethod("setTarget", swigMethodTypes9))
      lock (directorMap9) { directorMap9.Add(swigCPtr.Handle, _gcHandle); }

    if (SwigDerivedClassHasMethod("setUseSSL", swigMethodTypes10))
      lock (directorMap10) { directorMap10.Add(swigCPtr.Handle, _gcHandle); }

    // The maps are filled before this call, so a callback made as soon as native code is connected
    // finds its entry. Only the callbacks of overridden methods are handed over.
    BrimetoSsiCommonPINVOKE.ITCPCommunicatorProxy_director_connect(swigCPtr,
        SwigDerivedClassHasMethod("connect", swigMethodTypes0) ? swigDelegate0 : null,
        SwigDerivedClassHasMethod("cancelConnect", swigMethodTypes1) ? swigDelegate1 : null,
        SwigDerivedClassHasMethod("disconnect", swigMethodTypes2) ? swigDelegate2 : null,
        SwigDerivedClassHasMethod("addConnectionStateChangedListener", swigMethodTypes3) ? swigDelegate3 : null,
        SwigDerivedClassHasMethod("removeConnectionStateChangedListener", swigMethodTypes4) ? swigDelegate4 : null,
        SwigDerivedClassHasMethod("getConnectionState", swigMethodTypes5) ? swigDelegate5 : null,
        SwigDerivedClassHasMethod("pushMessage", swigMethodTypes6) ? swigDelegate6 : null,
        SwigDerivedClassHasMethod("setMessageReceivedListener", swigMethodTypes7) ? swigDelegate7 : null,
        SwigDerivedClassHasMethod("onNewMessageReceived", swigMethodTypes8) ? swigDelegate8 : null,
        SwigDerivedClassHasMethod("setTarget", swigMethodTypes9) ? swigDelegate9 : null,
        SwigDerivedClassHasMethod("setUseSSL", swigMethodTypes10) ? swigDelegate10 : null);
  }

  private void SwigDirectorDisconnect() {
    // Remove on a missing key returns false without throwing, so removing a method that was never
    // registered does nothing.
    lock (directorMap0) { directorMap0.Remove(swigCPtr.Handle); }

    lock (directorMap1) { directorMap1.Remove(swigCPtr.Handle); }

    lock (directorMap2) { directorMap2.Remove(swigCPtr.Handle); }

    lock (directorMap3) { directorMap3.Remove(swigCPtr.Handle); }

    lock (directorMap4) { directorMap4.Remove(swigCPtr.Handle); }

    lock (directorMap5) { directorMap5.Remove(swigCPtr.Handle); }

    lock (directorMap6) { directorMap6.Remove(swigCPtr.Handle); }

    lock (directorMap7) { directorMap7.Remove(swigCPtr.Handle); }

    lock (directorMap8) { directorMap8.Remove(swigCPtr.Handle); }

    lock (directorMap9) { directorMap9.Remove(swigCPtr.Handle); }

    lock (directorMap10) { directorMap10.Remove(swigCPtr.Handle); }
    // The entries are gone, so the weak handle is no longer needed.
    if (_gcHandle.IsAllocated) _gcHandle.Free();
  }

  /// <summary>
  /// Finds the first public or non-public instance method with this name and exactly these
  /// parameter types; the return type is not compared. It counts only when declared on a type
  /// derived from ITCPCommunicatorProxy, so a method that is not overridden yields false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    System.Reflection.MethodInfo methodInfo = null;
    foreach (System.Reflection.MethodInfo candidate in methodInfos) {
      if (candidate.Name != methodName) continue;
      System.Reflection.ParameterInfo[] parameters = candidate.GetParameters();
      // Both the count and each type must match, so an overload with the same name but different
      // parameters is skipped; for setTarget the list is string, then int.
      if (parameters == null || parameters.Length != methodTypes.Length) continue;
      bool matches = true;
      for (int i = 0; i < parameters.Length; i++) {
        if (parameters[i].ParameterType != methodTypes[i]) {
          matches = false;
          break;
        }
      }
      if (matches) {
        methodInfo = candidate;
        break;
      }
    }
    // Example: a subclass overriding connect() yields a method whose DeclaringType is that
    // subclass, so the result is true; if connect is declared only on ITCPCommunicatorProxy or a
    // base, IsSubclassOf is false, because a type is not its own subclass.
    bool hasDerivedMethod = methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(ITCPCommunicatorProxy));
    return hasDerivedMethod;
  }

  [ObjCRuntime.MonoPInvokeCallback (typeof (SwigDelegateITCPCommunicatorProxy_0))]
  private static bool SwigDirectorconnect(IntPtr intPtr) {
    // Native code has this callback only for a registered override; the indexer throws
    // KeyNotFoundException if intPtr was already removed. The
    // lock is held for the whole override call, so calls of one method are serialized across all
    // instances.
    lock (directorMap0) {
      GCHandle gcHandle;
      gcHandle = directorMap0[intPtr];
      // Target is cast back to the wrapper type and the call is virtual, so it reaches the
      // subclass override.
      return ((ITCPCommunicatorProxy)gcHandle.Target).connect();
    }
  }

  [ObjCRuntime.MonoPInvokeCallback (typeof (SwigDelegateITCPCommunicatorProxy_1))]
  private static bool SwigDirectorcancelConnect(IntPtr intPtr) {
    // Same lookup and dispatch as the connect callback, serialized by directorMap1's lock.
    lock (directorMap1) {
      GCHandle gcHandle;
      gcHandle = directorMap1[intPtr];
      return ((ITCPCommunicatorProxy)gcHandle.Target).cancelConnect();
    }
  }

  [ObjCRuntime.MonoPInvokeCallback (typeof (SwigDelegateITCPCommunicatorProxy_2))]
  private static bool SwigDirectordisconnect(IntPtr intPtr) {
    lock (directorMap2) {
      GCHandle gcHandle;
      gcHandle = directorMap2[intPtr];
      return ((ITCPCommunicatorProxy)gcHandle.Target).disconnect();
    }
  }

  [ObjCRuntime.MonoPInvokeCallback (typeof (SwigDelegateITCPCommunicatorProxy_3))]
  private static void SwigDirectoraddConnectionStateChangedListener(IntPtr intPtr, IntPtr listener) {
    lock (directorMap3) {
      GCHandle gcHandle;
      // The native listener pointer is wrapped in a new proxy built with the flag false, the flag
      // that in these wrappers decides whether Dispose deletes the native object.
      gcHandle = directorMap3[intPtr];
      ((ITCPCommunicatorProxy)gcHandle.Target).addConnectionStateChangedListener(new IConnectionStateChangedListenerProxy(listener, false));
    }
  }

  [ObjCRuntime.MonoPInvokeCallback (typeof (SwigDelegateITCPCommunicatorProxy_4))]
  private static void SwigDirectorremoveConnectionStateChangedListener(IntPtr intPtr, IntPtr listener) {
    lock (directorMap4) {
      GCHandle gcHandle;
      // A fresh proxy is built on each call, so for the same native listener pointer the add and
      // remove overrides receive different managed objects.
      gcHandle = directorMap4[intPtr];
      ((ITCPCommunicatorProxy)gcHandle.Target).removeConnectionStateChangedListener(new IConnectionStateChangedListenerProxy(listener, false));
    }
  }

  [ObjCRuntime.MonoPInvokeCallback (typeof (SwigDelegateITCPCommunicatorProxy_5))]
  private static int SwigDirectorgetConnectionState(IntPtr intPtr) {
    lock (directorMap5) {
      GCHandle gcHandle;
      gcHandle = directorMap5[intPtr];
      // The override's enum result crosses back to native code as its int value.
      return (int)((ITCPCommunicatorProxy)gcHandle.Target).getConnectionState();
    }
  }

  [ObjCRuntime.MonoPInvokeCallback (typeof (SwigDelegateITCPCommunicatorProxy_6))]
  private static void SwigDirectorpushMessage(IntPtr intPtr, BrimetoSsiCommonPINVOKE.ArrayAndSizeBundle message) {
    // The copy is made while holding the map lock, before the instance is looked up.
    lock (directorMap6) {
      byte[] csharpMessage;
      // Copies _size bytes from the native buffer into a new managed array, so the override gets
      // its own copy rather than the native buffer; a _size of 5 gives a 5-byte array.
      csharpMessage = new byte[(int)message._size];
      Marshal.Copy(message._array, csharpMessage, 0, (int)message._size);
      ((ITCPCommunicatorProxy)directorMap6[intPtr].Target).pushMessage(csharpMessage);
    }
  }

  [ObjCRuntime.MonoPInvokeCallback (typeof (SwigDelegateITCPCommunicatorProxy_7))]
  private static void SwigDirectorsetMessageReceivedListener(IntPtr intPtr, IntPtr listener) {
    lock (directorMap7) {
      GCHandle gcHandle;
      gcHandle = directorMap7[intPtr];
      ((ITCPCommunicatorProxy)gcHandle.Target).setMessageReceivedListener(new IMessageReceivedListenerProxy(listener, false));
    }
  }

  [ObjCRuntime.MonoPInvokeCallback (typeof (SwigDelegateITCPCommunicatorProxy_8))]
  private static void SwigDirectoronNewMessageReceived(IntPtr intPtr, BrimetoSsiCommonPINVOKE.ArrayAndSizeBundle receivedMessage) {
    lock (directorMap8) {
      byte[] csharpReceivedMessage;
      // Same copy as pushMessage: the received bytes are duplicated into a managed array before
      // onNewMessageReceived runs, so the override may keep the array after the callback returns.
      csharpReceivedMessage = new byte[(int)receivedMessage._size];
      Marshal.Copy(receivedMessage._array, csharpReceivedMessage, 0, (int)receivedMessage._size);
      ((ITCPCommunicatorProxy)directorMap8[intPtr].Target).onNewMessageReceived(csharpReceivedMessage);
    }
  }

  [ObjCRuntime.MonoPInvokeCallback (typeof (SwigDelegateITCPCommunicatorProxy_9))]
  private static bool SwigDirectorsetTarget(IntPtr intPtr, string ipAddress, int port) {
    lock (directorMap9) {
      GCHandle gcHandle;
      gcHandle = directorMap9[intPtr];
      // The delegate's string marshaling has already turned ipAddress into a managed string before
      // this call.
      return ((ITCPCommunicatorProxy)gcHandle.Target).setTarget(ipAddress, port);
    }
  }

  [ObjCRuntime.MonoPInvokeCallback (typeof (SwigDelegateITCPCommunicatorProxy_10))]
  private static bool SwigDirectorsetUseSSL(IntPtr intPtr, bool on) {
    // Like the other callbacks, this holds only directorMap10's lock, so different methods can run
    // at the same time on one instance.
    lock (directorMap10) {
      GCHandle gcHandle;
      gcHandle = directorMap10[intPtr];
      return ((ITCPCommunicatorProxy)gcHandle.Target).setUseSSL(on);
    }
  }

  /// <summary>
  /// Parameter lists used to detect overrides: index n pairs with delegate n and directorMap n; an
  /// empty array matches a method with no parameters.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] {  };
  /// <summary>
  /// Static and shared by all instances, each map is keyed by native object pointer, and every
  /// access locks on the map itself.
  /// </summary>
  private static System.Collections.Generic.Dictionary<IntPtr, GCHandle> directorMap0 = new System.Collections.Generic.Dictionary<IntPtr, GCHandle>();
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static System.Collections.Generic.Dictionary<IntPtr, GCHandle> directorMap1 = new System.Collections.Generic.Dictionary<IntPtr, GCHandle>();
  private static Type[] swigMethodTypes2 = new Type[] {  };
  private static System.Collections.Generic.Dictionary<IntPtr, GCHandle> directorMap2 = new System.Collections.Generic.Dictionary<IntPtr, GCHandle>();
  private static Type[] swigMethodTypes3 = new Type[] { typeof(IConnectionStateChangedListenerProxy) };
  private static System.Collections.Generic.Dictionary<IntPtr, GCHandle> directorMap3 = new System.Collections.Generic.Dictionary<IntPtr, GCHandle>();
  private static Type[] swigMethodTypes4 = new Type[] { typeof(IConnectionStateChangedListenerProxy) };
  private static System.Collections.Generic.Dictionary<IntPtr, GCHandle> directorMap4 = new System.Collections.Generic.Dictionary<IntPtr, GCHandle>();
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static System.Collections.Generic.Dictionary<IntPtr, GCHandle> directorMap5 = new System.Collections.Generic.Dictionary<IntPtr, GCHandle>();
  /// <summary>
  /// byte[] matches the managed array that the pushMessage and onNewMessageReceived callbacks pass,
  /// not the native buffer bundle.
  /// </summary>
  private static Type[] swigMethodTypes6 = new Type[] { typeof(byte[]) };
  private static System.Collections.Generic.Dictionary<IntPtr, GCHandle> directorMap6 = new System.Collections.Generic.Dictionary<IntPtr, GCHandle>();
  private static Type[] swigMethodTypes7 = new Type[] { typeof(IMessageReceivedListenerProxy) };
  private static System.Collections.Generic.Dictionary<IntPtr, GCHandle> directorMap7 = new System.Collections.Generic.Dictionary<IntPtr, GCHandle>();
  private static Type[] swigMethodTypes8 = new Type[] { typeof(byte[]) };
  private static System.Collections.Generic.Dictionary<IntPtr, GCHandle> directorMap8 = new System.Collections.Generic.Dictionary<IntPtr, GCHandle>();
  private static Type[] swigMethodTypes9 = new Type[] { typeof(string), typeof(int) };
  private static System.Collections.Generic.Dictionary<IntPtr, GCHandle> directorMap9 = new System.Collections.Generic.Dictionary<IntPtr, GCHandle>();
  private static Type[] swigMethodTypes10 = new Type[] { typeof(bool) };
  private static System.Collections.Generic.Dictionary<IntPtr, GCHandle> directorMap10 = new System.Collections.Generic.Dictionary<IntPtr, GCHandle>();
}

}
