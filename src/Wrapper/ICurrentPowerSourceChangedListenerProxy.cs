/*
 * Lets a C# subclass receive native notifications that the current power source changed. The
 * parameterless constructor creates an owned native listener, then SwigDirectorConnect checks by
 * reflection for an override of onCurrentPowerSourceChanged taking a PowerSourceEventProxy. When
 * an override exists, a weak GCHandle is recorded in the static directorMap0 under the native
 * address, and the shared delegate is handed to native code. A native callback goes through
 * SwigDirectoronCurrentPowerSourceChanged, which finds the instance under the map lock, wraps the
 * event pointer and calls the override. Dispose deletes the owned native object, then removes the
 * map entry and frees the handle.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;


namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

public class ICurrentPowerSourceChangedListenerProxy : global::System.IDisposable {
  /// <summary>
  /// The native address is zeroed by Dispose, keys directorMap0, and drives Equals and GetHashCode.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Only a true flag lets Dispose issue the native delete. The parameterless constructor sets it
  /// to true.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// A weak handle lets the listener be collected while still registered. It is freed in
  /// SwigDirectorDisconnect.
  /// </summary>
  private GCHandle _gcHandle;

  public ICurrentPowerSourceChangedListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ICurrentPowerSourceChangedListenerProxy obj) {
    // Maps a null wrapper to a zero pointer for native calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICurrentPowerSourceChangedListenerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // Once the handle is zero, later Dispose calls skip all native work.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete so that the native object is deleted at most once.
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ICurrentPowerSourceChangedListenerProxy(swigCPtr);
          // Harmless for a wrapper that never connected, because Remove misses and the handle is
          // not allocated.
          SwigDirectorDisconnect();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equals = false;
    if (obj is ICurrentPowerSourceChangedListenerProxy) {
      // Equality rests on the native address alone. Any two disposed wrappers compare equal
      // because both addresses are zero.
      equals = ((ICurrentPowerSourceChangedListenerProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
    }
    return equals;
  }

  public override int GetHashCode() {
    // Truncates the address to its low 32 bits, so 0x2_0000_0008 gives 8.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  [ObjCRuntime.MonoPInvokeCallback(
       typeof(SwigDelegateICurrentPowerSourceChangedListenerProxy_0))]
  private static void SwigDirectoronCurrentPowerSourceChanged(IntPtr intPtr, IntPtr powerSourceEvent) {
    // The shared lock is held during the call, so a concurrent disconnect cannot free the handle
    // mid-dispatch, and callbacks for every instance run one at a time.
    lock (directorMap0)
    {
        // A listener collected before its finalizer removed the entry is passed over.
        ICurrentPowerSourceChangedListenerProxy powerSourceListener = directorMap0.TryGetValue(intPtr, out GCHandle gcHandle) ? (ICurrentPowerSourceChangedListenerProxy)gcHandle.Target : null;
        // A new wrapper is built around the native event pointer for each callback, with the
        // ownership flag false.
        powerSourceListener?.onCurrentPowerSourceChanged(new PowerSourceEventProxy(powerSourceEvent, false));
    }
  }

  public virtual void onCurrentPowerSourceChanged(PowerSourceEventProxy powerSourceEvent) {
    // getCPtr turns a null event into a zero pointer for the native call.
    BrimetoSsiCommonPINVOKE.ICurrentPowerSourceChangedListenerProxy_onCurrentPowerSourceChanged(swigCPtr, PowerSourceEventProxy.getCPtr(powerSourceEvent));
    // An exception recorded by native code during the call is thrown here.
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public ICurrentPowerSourceChangedListenerProxy() : this(BrimetoSsiCommonPINVOKE.new_ICurrentPowerSourceChangedListenerProxy(), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    // Must run after the constructor chain has set swigCPtr, because that handle is the map key.
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {

   // Allocated whether or not an override is found, so disconnecting always has a handle to free.
   _gcHandle = GCHandle.Alloc(this, GCHandleType.Weak);
   if (SwigDerivedClassHasMethod("onCurrentPowerSourceChanged", swigMethodTypes0))
   {
        lock (directorMap0)
        {
            // Add throws on a duplicate key, so a second connection for the same address fails
            // here.
            directorMap0.Add(swigCPtr.Handle, _gcHandle);
        }
   }
    // The static delegate field keeps the callback reachable for as long as native code holds it. It
    // is handed over only for an override.
    BrimetoSsiCommonPINVOKE.ICurrentPowerSourceChangedListenerProxy_director_connect(swigCPtr, SwigDerivedClassHasMethod("onCurrentPowerSourceChanged", swigMethodTypes0) ? swigDelegate0 : null);
  }

  private void SwigDirectorDisconnect() {
    lock (directorMap0) {
        directorMap0.Remove(swigCPtr.Handle);
    }
    // The entries are gone, so the weak handle is no longer needed.
    if (_gcHandle.IsAllocated) _gcHandle.Free();
  }

  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // Collects every public and non-public instance method exposed on the runtime type.
    global::System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic);
    global::System.Reflection.MethodInfo methodInfo = null;

    foreach (global::System.Reflection.MethodInfo candidate in methodInfos)
    {
        if (candidate.Name != methodName)
        {
            continue;
        }
        global::System.Reflection.ParameterInfo[] parameters = candidate.GetParameters();
        if (parameters == null || parameters.Length != methodTypes.Length)
        {
            continue;
        }
        bool matches = true;
        for (int i = 0; i < parameters.Length; i++)
        {
            // Each parameter type must match exactly, in order. A derived event type would not
            // match.
            if (parameters[i].ParameterType != methodTypes[i])
            {
                matches = false;
                break;
            }
        }
        if (matches)
        {
            methodInfo = candidate;
            // Stops at the first match. For an overriding subclass this is the override, and its
            // DeclaringType is the subclass.
            break;
        }
    }

    // Only a subclass's method counts, so the base class itself registers no override.
    return methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(ICurrentPowerSourceChangedListenerProxy));
    
  }

  [ObjCRuntime.MonoNativeFunctionWrapper]
  public delegate void SwigDelegateICurrentPowerSourceChangedListenerProxy_0(global::System.IntPtr intPtr, global::System.IntPtr powerSourceEvent);

  /// <summary>
  /// A static table shared by all instances, guarded by locking the dictionary. It maps native
  /// address to weak listener handle.
  /// </summary>
  private static Dictionary<System.IntPtr, GCHandle> directorMap0 = new Dictionary<System.IntPtr, GCHandle>();
  /// <summary>
  /// One static delegate for all instances. Being held in a static field keeps it reachable for
  /// native code.
  /// </summary>
  private static SwigDelegateICurrentPowerSourceChangedListenerProxy_0 swigDelegate0 = new SwigDelegateICurrentPowerSourceChangedListenerProxy_0(SwigDirectoronCurrentPowerSourceChanged);
  /// <summary>
  /// The parameter list that marks an override of onCurrentPowerSourceChanged.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(PowerSourceEventProxy) };

	/// <summary>
	/// Local marker attributes naming the callback and its delegate type. The stored type is not
	/// read in this code.
	/// </summary>
	public class ObjCRuntime
	{
		public class MonoPInvokeCallbackAttribute : global::System.Attribute {
			private Type type;
			public MonoPInvokeCallbackAttribute (Type t) {
				type = t;
			}
		}
		
		public class MonoNativeFunctionWrapperAttribute : global::System.Attribute {
			public MonoNativeFunctionWrapperAttribute()
			{
			}
		}
	}
}

}
