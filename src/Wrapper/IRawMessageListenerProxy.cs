/*
 * Lets managed code receive raw messages from native code by subclassing this listener. The
 * parameterless constructor creates an owned native listener and connects it. If the subclass
 * overrides onRawMessageUpdate(int, byte[]), its native pointer is stored in a static map with a
 * weak handle and native code is given a static callback delegate. That callback copies the
 * message bytes into a managed array and dispatches to the mapped object. Calling the base
 * onRawMessageUpdate goes the other way, pinning the array and passing its pointer and length to
 * native code.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

public class IRawMessageListenerProxy : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Weak, so the map never keeps the listener alive on its own. It is allocated only by
  /// SwigDirectorConnect, which the parameterless constructor alone calls.
  /// </summary>
  private GCHandle _gcHandle;

  public IRawMessageListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IRawMessageListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRawMessageListenerProxy() {
    Dispose();
  }

  /// <summary>
  /// Director cleanup runs only for owned listeners. The native object is deleted before its map
  /// entry is removed and the weak handle freed.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IRawMessageListenerProxy(swigCPtr);
          SwigDirectorDisconnect();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IRawMessageListenerProxy)
      equal = (((IRawMessageListenerProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// data must not be null because its Length is read. An empty array pins to a null pointer and is
  /// sent with size 0.
  /// </summary>
  public virtual void onRawMessageUpdate(int type, byte[] data) {
    unsafe {
      fixed (byte* dataPtr = data) 
      {
      BrimetoSsiCommonPINVOKE.ArrayAndSizeBundle bundle = new BrimetoSsiCommonPINVOKE.ArrayAndSizeBundle((IntPtr)dataPtr, (UInt32)(data.Length));
      BrimetoSsiCommonPINVOKE.IRawMessageListenerProxy_onRawMessageUpdate(swigCPtr, type, bundle);
      if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
      }
    }
  }

  /// <summary>
  /// The native listener is owned by this wrapper. The pending-exception check comes before
  /// connecting, so a failed native construction never registers a callback.
  /// </summary>
  public IRawMessageListenerProxy() : this(BrimetoSsiCommonPINVOKE.new_IRawMessageListenerProxy(), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    _gcHandle = GCHandle.Alloc(this, GCHandleType.Weak);
    // Only a subclass that overrides the method is registered. For a plain instance the native
    // side is given null instead of the delegate.
    if (SwigDerivedClassHasMethod("onRawMessageUpdate", swigMethodTypes0))
      lock(directorMap0) directorMap0.Add(swigCPtr.Handle, _gcHandle);
    BrimetoSsiCommonPINVOKE.IRawMessageListenerProxy_director_connect(swigCPtr, SwigDerivedClassHasMethod("onRawMessageUpdate", swigMethodTypes0) ? swigDelegate0 : null);
  }

  private void SwigDirectorDisconnect() {
    lock(directorMap0) directorMap0.Remove(swigCPtr.Handle);
    // The entries are gone, so the weak handle is no longer needed.
    if (_gcHandle.IsAllocated) _gcHandle.Free();
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).FirstOrDefault(mi => mi.Name == methodName && mi.GetParameters().Select(p => p.ParameterType).SequenceEqual(methodTypes));
    // IsSubclassOf is strict, so a method declared on this class itself gives false. A subclass
    // overriding onRawMessageUpdate(int, byte[]) is the DeclaringType of that override, so it
    // gives true.
    return (methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(IRawMessageListenerProxy)));
  }

  public class ObjCRuntime {
    public ObjCRuntime() {}
    public class MonoPInvokeCallbackAttribute : Attribute {
      private Type type;
      public MonoPInvokeCallbackAttribute(Type t) { type = t; }
    }
    public class MonoNativeFunctionWrapperAttribute : Attribute {
      public MonoNativeFunctionWrapperAttribute() {}
    }
  }
  [ObjCRuntime.MonoNativeFunctionWrapperAttribute]
  public delegate void SwigDelegateIRawMessageListenerProxy_0(IntPtr intPtr, int type, BrimetoSsiCommonPINVOKE.ArrayAndSizeBundle data);
[ObjCRuntime.MonoPInvokeCallbackAttribute(typeof(SwigDelegateIRawMessageListenerProxy_0))]
  private static void SwigDirectoronRawMessageUpdate(IntPtr intPtr, int type, BrimetoSsiCommonPINVOKE.ArrayAndSizeBundle data) {
    // The lock is held while copying and dispatching, so Dispose cannot remove the entry or free
    // the handle mid-call. A missing entry or a collected target turns the call into a no-op. For
    // example, _size 4 copies four bytes from _array into a new four-byte array.
    lock(directorMap0) {
      byte[] dataBytes = new byte[(int) data._size];
      Marshal.Copy(data._array, dataBytes, 0, (int) data._size);
      (directorMap0.TryGetValue(intPtr, out GCHandle gcHandle) ? (IRawMessageListenerProxy)gcHandle.Target : null)?.onRawMessageUpdate(type, dataBytes);
    }
  }

  /// <summary>
  /// The static field keeps the delegate reachable, so the function pointer handed to native code
  /// is not collected.
  /// </summary>
  private static SwigDelegateIRawMessageListenerProxy_0 swigDelegate0 = new SwigDelegateIRawMessageListenerProxy_0(SwigDirectoronRawMessageUpdate);
  private static Type[] swigMethodTypes0 = new Type[] { typeof(int), typeof(byte[]) };
  private static global::System.Collections.Generic.Dictionary<IntPtr, GCHandle> directorMap0 = new global::System.Collections.Generic.Dictionary<IntPtr, GCHandle>();
}

}
