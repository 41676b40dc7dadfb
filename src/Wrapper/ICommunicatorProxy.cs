/*
 * Wraps a native communicator object and lets a .NET subclass override its virtual methods so that
 * native callers reach the override. Each call from .NET goes through the interop class and is
 * followed by a check that rethrows any exception native code left pending. The parameterless
 * constructor creates and owns the native object. It then stores a weak handle to this wrapper,
 * keyed by native pointer, in one static map per overridden method and gives native code a
 * callback for each. Those static callbacks find the wrapper by pointer, convert arguments and
 * call its virtual method; Dispose deletes an owned native object and drops the entries.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

public class ICommunicatorProxy : global::System.IDisposable {
  /// <summary>
  /// Native pointer for this object, paired with the wrapper so the wrapper stays reachable while a
  /// call that receives it is running. It is the key in every director map, and Dispose zeroes it
  /// to mark the wrapper as released.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. Dispose clears it before deleting, so
  /// the delete happens at most once; it is protected so subclasses can read it.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Weak handle to this wrapper, allocated in SwigDirectorConnect, stored in the maps and freed in
  /// SwigDirectorDisconnect. Because it is weak, it does not keep the wrapper alive.
  /// </summary>
  private global::System.Runtime.InteropServices.GCHandle _gcHandle;

  /// <summary>
  /// Wraps an existing pointer without registering any callbacks, so native calls are not routed to
  /// overrides of a wrapper made this way. cMemoryOwn decides whether Dispose deletes the native
  /// object.
  /// </summary>
  public ICommunicatorProxy(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so native code receives a null pointer instead of this
  /// line dereferencing null.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(ICommunicatorProxy obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs when the wrapper is collected without having been disposed, so an owned native object is
  /// still deleted.
  /// </summary>
  ~ICommunicatorProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking the instance serializes Dispose calls from user code and from the finalizer. A
    // second call finds the handle zero and only suppresses finalization.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // Only an owning wrapper deletes the native object and unregisters its callbacks. Wrappers
        // built through the parameterless constructor pass true and so own theirs.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ICommunicatorProxy(swigCPtr);
          // This must run before the handle is zeroed below, because the map keys are the old
          // pointer value.
          SwigDirectorDisconnect();
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Once the object is released, the finalizer has nothing left to do.
      global::System.GC.SuppressFinalize(this);
    }
  }


  /// <summary>
  /// Two wrappers are equal when they hold the same native pointer, whichever instance wraps it.
  /// Two disposed wrappers both hold zero and so compare equal.
  /// </summary>
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ICommunicatorProxy)
      equal = (((ICommunicatorProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    // Matches Equals by hashing the pointer. The cast keeps only the low 32 bits, so in a 64-bit
    // process pointer 0x100000010 hashes to 16.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual bool connect() {
    bool ret = BrimetoSsiCommonPINVOKE.ICommunicatorProxy_connect(swigCPtr);
    // A native failure is recorded as a pending exception rather than thrown across the boundary.
    // Checking right after the call turns it into a .NET exception before the result is returned,
    // and every other wrapper method repeats this step.
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool cancelConnect() {
    bool ret = BrimetoSsiCommonPINVOKE.ICommunicatorProxy_cancelConnect(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool disconnect() {
    bool ret = BrimetoSsiCommonPINVOKE.ICommunicatorProxy_disconnect(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void addConnectionStateChangedListener(IConnectionStateChangedListenerProxy listener) {
    // Only the listener's native pointer is passed, and a null listener becomes a null pointer.
    // This wrapper keeps no reference to the .NET listener object.
    BrimetoSsiCommonPINVOKE.ICommunicatorProxy_addConnectionStateChangedListener(swigCPtr, IConnectionStateChangedListenerProxy.getCPtr(listener));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void removeConnectionStateChangedListener(IConnectionStateChangedListenerProxy listener) {
    BrimetoSsiCommonPINVOKE.ICommunicatorProxy_removeConnectionStateChangedListener(swigCPtr, IConnectionStateChangedListenerProxy.getCPtr(listener));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual ConnectionStateProxy getConnectionState() {
    // Native code returns an integer that is cast straight to the enum without a range check, so a
    // value with no named member comes back unchanged.
    ConnectionStateProxy ret = (ConnectionStateProxy)BrimetoSsiCommonPINVOKE.ICommunicatorProxy_getConnectionState(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void pushMessage(byte[] message) {
    unsafe {
      // Pins the array so the garbage collector cannot move it while native code reads it. The
      // pointer and length travel together in one bundle and stay pinned only until this block
      // ends. An empty array gives a null pointer with size 0, and a null array throws
      // NullReferenceException at message.Length.
      fixed(byte *ptr_message = message) {
        BrimetoSsiCommonPINVOKE.ArrayAndSizeBundle tmp_message = new BrimetoSsiCommonPINVOKE.ArrayAndSizeBundle((global::System.IntPtr)ptr_message, (uint)message.Length);
        BrimetoSsiCommonPINVOKE.ICommunicatorProxy_pushMessage(swigCPtr, tmp_message);
      }
    }
    // The pending-exception check runs after the array has been unpinned.
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setMessageReceivedListener(IMessageReceivedListenerProxy listener) {
    BrimetoSsiCommonPINVOKE.ICommunicatorProxy_setMessageReceivedListener(swigCPtr, IMessageReceivedListenerProxy.getCPtr(listener));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void onNewMessageReceived(byte[] receivedMessage) {
    unsafe {
      fixed(byte *ptr_receivedMessage = receivedMessage) {
        // Uses the same marshalling as pushMessage: the pinned buffer and its length go to native
        // code together.
        BrimetoSsiCommonPINVOKE.ArrayAndSizeBundle tmp_receivedMessage = new BrimetoSsiCommonPINVOKE.ArrayAndSizeBundle((global::System.IntPtr)ptr_receivedMessage, (uint)receivedMessage.Length);
        BrimetoSsiCommonPINVOKE.ICommunicatorProxy_onNewMessageReceived(swigCPtr, tmp_receivedMessage);
      }
    }
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates and owns a new native object. The pending-exception check comes before
  /// SwigDirectorConnect, so a failed creation registers no pointer in the maps.
  /// </summary>
  public ICommunicatorProxy() : this(BrimetoSsiCommonPINVOKE.new_ICommunicatorProxy(), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }


/// <summary>
/// Holds two attribute classes that tag the delegate types and static callbacks below. Within this
/// code they carry no behaviour, and the callback attribute only records the delegate type it was
/// given.
/// </summary>
public class ObjCRuntime {
    public class MonoPInvokeCallbackAttribute : global::System.Attribute
    {
        private global::System.Type type;
        public MonoPInvokeCallbackAttribute (global::System.Type t) { type = t; }
    }
    public class MonoNativeFunctionWrapperAttribute : global::System.Attribute
    {
        public MonoNativeFunctionWrapperAttribute () {}
    }
} 

  /// <summary>
  /// Delegate types matching the native callback signatures, numbered in the same order as the
  /// arguments of the director connect call. The first argument is the native object pointer.
  /// Object arguments arrive as raw pointers, byte arrays as a pointer-and-size bundle, and the
  /// connection state as an int.
  /// </summary>
  [ObjCRuntime.MonoNativeFunctionWrapperAttribute]
  public delegate bool SwigDelegateICommunicatorProxy_0(global::System.IntPtr jarg1);
  [ObjCRuntime.MonoNativeFunctionWrapperAttribute]
  public delegate bool SwigDelegateICommunicatorProxy_1(global::System.IntPtr jarg1);
  [ObjCRuntime.MonoNativeFunctionWrapperAttribute]
  public delegate bool SwigDelegateICommunicatorProxy_2(global::System.IntPtr jarg1);
  [ObjCRuntime.MonoNativeFunctionWrapperAttribute]
  public delegate void SwigDelegateICommunicatorProxy_3(global::System.IntPtr jarg1, global::System.IntPtr jarg2);
  [ObjCRuntime.MonoNativeFunctionWrapperAttribute]
  public delegate void SwigDelegateICommunicatorProxy_4(global::System.IntPtr jarg1, global::System.IntPtr jarg2);
  [ObjCRuntime.MonoNativeFunctionWrapperAttribute]
  public delegate int SwigDelegateICommunicatorProxy_5(global::System.IntPtr jarg1);
  [ObjCRuntime.MonoNativeFunctionWrapperAttribute]
  public delegate void SwigDelegateICommunicatorProxy_6(global::System.IntPtr jarg1, BrimetoSsiCommonPINVOKE.ArrayAndSizeBundle jarg2);
  [ObjCRuntime.MonoNativeFunctionWrapperAttribute]
  public delegate void SwigDelegateICommunicatorProxy_7(global::System.IntPtr jarg1, global::System.IntPtr jarg2);
  [ObjCRuntime.MonoNativeFunctionWrapperAttribute]
  public delegate void SwigDelegateICommunicatorProxy_8(global::System.IntPtr jarg1, BrimetoSsiCommonPINVOKE.ArrayAndSizeBundle jarg2);

  /// <summary>
  /// Static fields keep these delegates reachable for the life of the process, so the garbage
  /// collector never reclaims a delegate whose function pointer native code may still hold.
  /// </summary>
  private static SwigDelegateICommunicatorProxy_0 swigDelegate0 = new SwigDelegateICommunicatorProxy_0(SwigDirectorconnect);
  private static SwigDelegateICommunicatorProxy_1 swigDelegate1 = new SwigDelegateICommunicatorProxy_1(SwigDirectorcancelConnect);
  private static SwigDelegateICommunicatorProxy_2 swigDelegate2 = new SwigDelegateICommunicatorProxy_2(SwigDirectordisconnect);
  private static SwigDelegateICommunicatorProxy_3 swigDelegate3 = new SwigDelegateICommunicatorProxy_3(SwigDirectoraddConnectionStateChangedListener);
  private static SwigDelegateICommunicatorProxy_4 swigDelegate4 = new SwigDelegateICommunicatorProxy_4(SwigDirectorremoveConnectionStateChangedListener);
  private static SwigDelegateICommunicatorProxy_5 swigDelegate5 = new SwigDelegateICommunicatorProxy_5(SwigDirectorgetConnectionState);
  private static SwigDelegateICommunicatorProxy_6 swigDelegate6 = new SwigDelegateICommunicatorProxy_6(SwigDirectorpushMessage);
  private static SwigDelegateICommunicatorProxy_7 swigDelegate7 = new SwigDelegateICommunicatorProxy_7(SwigDirectorsetMessageReceivedListener);
  private static SwigDelegateICommunicatorProxy_8 swigDelegate8 = new SwigDelegateICommunicatorProxy_8(SwigDirectoronNewMessageReceived);

  private void SwigDirectorConnect() {
    // A weak handle lets the wrapper be collected even while it sits in the maps. Its finalizer
    // then runs Dispose, which removes the entries for an owning wrapper.
    _gcHandle = global::System.Runtime.InteropServices.GCHandle.Alloc(this, global::System.Runtime.InteropServices.GCHandleType.Weak);
    // Each method is tested twice, here and in the call below, and both tests use the same runtime
    // type, so the map entries and the delegates passed to native code agree. For a subclass that
    // overrides only connect and pushMessage, maps 0 and 6 get entries and native code receives
    // swigDelegate0 and swigDelegate6, with null for the rest. Dictionary.Add throws
    // ArgumentException if the pointer is already a key.
    if (SwigDerivedClassHasMethod("connect", swigMethodTypes0))
      lock (directorMap0) {
        directorMap0.Add(swigCPtr.Handle, _gcHandle);
      }
    if (SwigDerivedClassHasMethod("cancelConnect", swigMethodTypes1))
      lock (directorMap1) {
        directorMap1.Add(swigCPtr.Handle, _gcHandle);
      }
    if (SwigDerivedClassHasMethod("disconnect", swigMethodTypes2))
      lock (directorMap2) {
        directorMap2.Add(swigCPtr.Handle, _gcHandle);
      }
    if (SwigDerivedClassHasMethod("addConnectionStateChangedListener", swigMethodTypes3))
      lock (directorMap3) {
        directorMap3.Add(swigCPtr.Handle, _gcHandle);
      }
    if (SwigDerivedClassHasMethod("removeConnectionStateChangedListener", swigMethodTypes4))
      lock (directorMap4) {
        directorMap4.Add(swigCPtr.Handle, _gcHandle);
      }
    if (SwigDerivedClassHasMethod("getConnectionState", swigMethodTypes5))
      lock (directorMap5) {
        directorMap5.Add(swigCPtr.Handle, _gcHandle);
      }
    if (SwigDerivedClassHasMethod("pushMessage", swigMethodTypes6))
      lock (directorMap6) {
        directorMap6.Add(swigCPtr.Handle, _gcHandle);
      }
    if (SwigDerivedClassHasMethod("setMessageReceivedListener", swigMethodTypes7))
      lock (directorMap7) {
        directorMap7.Add(swigCPtr.Handle, _gcHandle);
      }
    if (SwigDerivedClassHasMethod("onNewMessageReceived", swigMethodTypes8))
      lock (directorMap8) {
        directorMap8.Add(swigCPtr.Handle, _gcHandle);
      }
    // Only the callbacks of overridden methods are handed over; native code keeps its own
    // behaviour for the others.
    BrimetoSsiCommonPINVOKE.ICommunicatorProxy_director_connect(swigCPtr,
        SwigDerivedClassHasMethod("connect", swigMethodTypes0) ? swigDelegate0 : null,
        SwigDerivedClassHasMethod("cancelConnect", swigMethodTypes1) ? swigDelegate1 : null,
        SwigDerivedClassHasMethod("disconnect", swigMethodTypes2) ? swigDelegate2 : null,
        SwigDerivedClassHasMethod("addConnectionStateChangedListener", swigMethodTypes3) ? swigDelegate3 : null,
        SwigDerivedClassHasMethod("removeConnectionStateChangedListener", swigMethodTypes4) ? swigDelegate4 : null,
        SwigDerivedClassHasMethod("getConnectionState", swigMethodTypes5) ? swigDelegate5 : null,
        SwigDerivedClassHasMethod("pushMessage", swigMethodTypes6) ? swigDelegate6 : null,
        SwigDerivedClassHasMethod("setMessageReceivedListener", swigMethodTypes7) ? swigDelegate7 : null,
        SwigDerivedClassHasMethod("onNewMessageReceived", swigMethodTypes8) ? swigDelegate8 : null);
  }

  private void SwigDirectorDisconnect() {
    // Removes the pointer from all nine maps whether or not it was registered there; Remove on a
    // missing key just returns false. Each lock is taken in turn, so a callback already running
    // under one of them finishes before its entry is removed.
    lock (directorMap0) {
      directorMap0.Remove(swigCPtr.Handle);
    }
    lock (directorMap1) {
      directorMap1.Remove(swigCPtr.Handle);
    }
    lock (directorMap2) {
      directorMap2.Remove(swigCPtr.Handle);
    }
    lock (directorMap3) {
      directorMap3.Remove(swigCPtr.Handle);
    }
    lock (directorMap4) {
      directorMap4.Remove(swigCPtr.Handle);
    }
    lock (directorMap5) {
      directorMap5.Remove(swigCPtr.Handle);
    }
    lock (directorMap6) {
      directorMap6.Remove(swigCPtr.Handle);
    }
    lock (directorMap7) {
      directorMap7.Remove(swigCPtr.Handle);
    }
    lock (directorMap8) {
      directorMap8.Remove(swigCPtr.Handle);
    }
    // The entries are gone, so the weak handle is no longer needed.
    if (_gcHandle.IsAllocated) _gcHandle.Free();
  }

  /// <summary>
  /// Searches for an instance method, public or not, whose name and parameter types match exactly,
  /// with no conversions. It then checks that the declaring type derives from ICommunicatorProxy,
  /// so only an override counts.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // Searches the runtime type, so inherited public and protected methods are included. An
    // override is reported with the overriding class as its declaring type.
    global::System.Reflection.MethodInfo[] methods = GetType().GetMethods(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic);
    global::System.Reflection.MethodInfo methodInfo = null;
    foreach (global::System.Reflection.MethodInfo candidate in methods) {
      if (candidate.Name != methodName)
        continue;
      global::System.Reflection.ParameterInfo[] parameters = candidate.GetParameters();
      // Overloads with a different parameter count, such as a connect that takes an argument, are
      // skipped here.
      if (parameters == null || parameters.Length != methodTypes.Length)
        continue;
      bool matches = true;
      for (int i = 0; i < parameters.Length; i++) {
        // Types must be identical, so a pushMessage(object) would not match the byte[] signature.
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
    // Example: for class A : ICommunicatorProxy overriding connect, and class B : A adding
    // nothing, B's connect is declared by A, which is a subclass, so the result is true. Without
    // any override, the declaring type is ICommunicatorProxy itself and IsSubclassOf returns
    // false.
    bool hasDerivedMethod = methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(ICommunicatorProxy));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Entry point for calls from native code, which has this callback only for a registered
  /// override; the lookup throws KeyNotFoundException for a pointer that is not registered. Target
  /// is null once the wrapper has been collected, because the handle is weak. The lock stays held
  /// during the virtual call, so registration and removal on this map wait until the call returns.
  /// </summary>
  [ObjCRuntime.MonoPInvokeCallbackAttribute (typeof(SwigDelegateICommunicatorProxy_0))]
  private static bool SwigDirectorconnect(global::System.IntPtr cPtr) {
    lock(directorMap0) {
      global::System.Runtime.InteropServices.GCHandle gh = directorMap0[cPtr];
      ICommunicatorProxy obj = (ICommunicatorProxy)gh.Target;
      // The call is virtual, so it reaches the subclass override registered for this pointer.
      return obj.connect();
    }
  }

  [ObjCRuntime.MonoPInvokeCallbackAttribute (typeof(SwigDelegateICommunicatorProxy_1))]
  private static bool SwigDirectorcancelConnect(global::System.IntPtr cPtr) {
    lock(directorMap1) {
      global::System.Runtime.InteropServices.GCHandle gh = directorMap1[cPtr];
      ICommunicatorProxy obj = (ICommunicatorProxy)gh.Target;
      return obj.cancelConnect();
    }
  }

  [ObjCRuntime.MonoPInvokeCallbackAttribute (typeof(SwigDelegateICommunicatorProxy_2))]
  private static bool SwigDirectordisconnect(global::System.IntPtr cPtr) {
    lock(directorMap2) {
      global::System.Runtime.InteropServices.GCHandle gh = directorMap2[cPtr];
      ICommunicatorProxy obj = (ICommunicatorProxy)gh.Target;
      return obj.disconnect();
    }
  }

  [ObjCRuntime.MonoPInvokeCallbackAttribute (typeof(SwigDelegateICommunicatorProxy_3))]
  private static void SwigDirectoraddConnectionStateChangedListener(global::System.IntPtr cPtr, global::System.IntPtr jarg2) {
    // The incoming listener pointer is wrapped without ownership, so disposing or finalizing farg2
    // never deletes the native listener. It is built before the lock is taken.
    IConnectionStateChangedListenerProxy farg2 = new IConnectionStateChangedListenerProxy(jarg2, false);
    lock(directorMap3) {
      global::System.Runtime.InteropServices.GCHandle gh = directorMap3[cPtr];
      ICommunicatorProxy obj = (ICommunicatorProxy)gh.Target;
      obj.addConnectionStateChangedListener(farg2);
    }
  }

  [ObjCRuntime.MonoPInvokeCallbackAttribute (typeof(SwigDelegateICommunicatorProxy_4))]
  private static void SwigDirectorremoveConnectionStateChangedListener(global::System.IntPtr cPtr, global::System.IntPtr jarg2) {
    IConnectionStateChangedListenerProxy farg2 = new IConnectionStateChangedListenerProxy(jarg2, false);
    lock(directorMap4) {
      global::System.Runtime.InteropServices.GCHandle gh = directorMap4[cPtr];
      ICommunicatorProxy obj = (ICommunicatorProxy)gh.Target;
      obj.removeConnectionStateChangedListener(farg2);
    }
  }

  [ObjCRuntime.MonoPInvokeCallbackAttribute (typeof(SwigDelegateICommunicatorProxy_5))]
  private static int SwigDirectorgetConnectionState(global::System.IntPtr cPtr) {
    lock(directorMap5) {
      global::System.Runtime.InteropServices.GCHandle gh = directorMap5[cPtr];
      ICommunicatorProxy obj = (ICommunicatorProxy)gh.Target;
      // The enum goes back to native code as its underlying integer.
      return (int)obj.getConnectionState();
    }
  }

  [ObjCRuntime.MonoPInvokeCallbackAttribute (typeof(SwigDelegateICommunicatorProxy_6))]
  private static void SwigDirectorpushMessage(global::System.IntPtr cPtr, BrimetoSsiCommonPINVOKE.ArrayAndSizeBundle jarg2) {
    lock(directorMap6) {
      byte[] farg2;
      // Copies the native buffer into a new managed array of _size bytes, so the override gets
      // data that does not depend on native memory after the call. For example, _size 5 gives a
      // 5-byte array and _size 0 an empty one.
      farg2 = new byte[jarg2._size];
      global::System.Runtime.InteropServices.Marshal.Copy(jarg2._array, farg2, 0, (int)jarg2._size);
      global::System.Runtime.InteropServices.GCHandle gh = directorMap6[cPtr];
      ICommunicatorProxy obj = (ICommunicatorProxy)gh.Target;
      // Dispatches to the override with the managed copy.
      obj.pushMessage(farg2);
    }
  }

  [ObjCRuntime.MonoPInvokeCallbackAttribute (typeof(SwigDelegateICommunicatorProxy_7))]
  private static void SwigDirectorsetMessageReceivedListener(global::System.IntPtr cPtr, global::System.IntPtr jarg2) {
    IMessageReceivedListenerProxy farg2 = new IMessageReceivedListenerProxy(jarg2, false);
    lock(directorMap7) {
      global::System.Runtime.InteropServices.GCHandle gh = directorMap7[cPtr];
      ICommunicatorProxy obj = (ICommunicatorProxy)gh.Target;
      obj.setMessageReceivedListener(farg2);
    }
  }

  [ObjCRuntime.MonoPInvokeCallbackAttribute (typeof(SwigDelegateICommunicatorProxy_8))]
  private static void SwigDirectoronNewMessageReceived(global::System.IntPtr cPtr, BrimetoSsiCommonPINVOKE.ArrayAndSizeBundle jarg2) {
    lock(directorMap8) {
      byte[] farg2;
      farg2 = new byte[jarg2._size];
      // Makes the same copy as SwigDirectorpushMessage, here for received data.
      global::System.Runtime.InteropServices.Marshal.Copy(jarg2._array, farg2, 0, (int)jarg2._size);
      global::System.Runtime.InteropServices.GCHandle gh = directorMap8[cPtr];
      ICommunicatorProxy obj = (ICommunicatorProxy)gh.Target;
      obj.onNewMessageReceived(farg2);
    }
  }

  /// <summary>
  /// The parameter type lists and director maps are indexed 0 to 8 in the order of the delegates
  /// above, and the type lists feed SwigDerivedClassHasMethod. Because the maps are static, every
  /// instance shares them, keyed by native pointer. The readonly maps also serve as lock objects.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] {  };
  private static readonly global::System.Collections.Generic.Dictionary<global::System.IntPtr,global::System.Runtime.InteropServices.GCHandle> directorMap0 = new global::System.Collections.Generic.Dictionary<global::System.IntPtr,global::System.Runtime.InteropServices.GCHandle>();
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static readonly global::System.Collections.Generic.Dictionary<global::System.IntPtr,global::System.Runtime.InteropServices.GCHandle> directorMap1 = new global::System.Collections.Generic.Dictionary<global::System.IntPtr,global::System.Runtime.InteropServices.GCHandle>();
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] {  };
  private static readonly global::System.Collections.Generic.Dictionary<global::System.IntPtr,global::System.Runtime.InteropServices.GCHandle> directorMap2 = new global::System.Collections.Generic.Dictionary<global::System.IntPtr,global::System.Runtime.InteropServices.GCHandle>();
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] { typeof(IConnectionStateChangedListenerProxy) };
  private static readonly global::System.Collections.Generic.Dictionary<global::System.IntPtr,global::System.Runtime.InteropServices.GCHandle> directorMap3 = new global::System.Collections.Generic.Dictionary<global::System.IntPtr,global::System.Runtime.InteropServices.GCHandle>();
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] { typeof(IConnectionStateChangedListenerProxy) };
  private static readonly global::System.Collections.Generic.Dictionary<global::System.IntPtr,global::System.Runtime.InteropServices.GCHandle> directorMap4 = new global::System.Collections.Generic.Dictionary<global::System.IntPtr,global::System.Runtime.InteropServices.GCHandle>();
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
  private static readonly global::System.Collections.Generic.Dictionary<global::System.IntPtr,global::System.Runtime.InteropServices.GCHandle> directorMap5 = new global::System.Collections.Generic.Dictionary<global::System.IntPtr,global::System.Runtime.InteropServices.GCHandle>();
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(byte[]) };
  private static readonly global::System.Collections.Generic.Dictionary<global::System.IntPtr,global::System.Runtime.InteropServices.GCHandle> directorMap6 = new global::System.Collections.Generic.Dictionary<global::System.IntPtr,global::System.Runtime.InteropServices.GCHandle>();
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] { typeof(IMessageReceivedListenerProxy) };
  private static readonly global::System.Collections.Generic.Dictionary<global::System.IntPtr,global::System.Runtime.InteropServices.GCHandle> directorMap7 = new global::System.Collections.Generic.Dictionary<global::System.IntPtr,global::System.Runtime.InteropServices.GCHandle>();
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(byte[]) };
  private static readonly global::System.Collections.Generic.Dictionary<global::System.IntPtr,global::System.Runtime.InteropServices.GCHandle> directorMap8 = new global::System.Collections.Generic.Dictionary<global::System.IntPtr,global::System.Runtime.InteropServices.GCHandle>();

}
}
