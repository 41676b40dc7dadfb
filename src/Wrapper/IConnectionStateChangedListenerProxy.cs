/*
 * Wraps a native connection-state listener so that a C# subclass can receive its callbacks. The
 * parameterless constructor creates and owns a native listener, then SwigDirectorConnect uses
 * reflection to check whether the runtime type overrides onConnectionStateChanged. If it does, a
 * weak GCHandle is stored in the static directorMap0 under the native address, and the static
 * swigDelegate0 is passed to native code. Native calls arrive at
 * SwigDirectoronConnectionStateChanged, which finds the instance under the map lock and invokes
 * its override. Dispose deletes the owned native object, then removes the map entry and frees the
 * handle.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;


namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

public class IConnectionStateChangedListenerProxy : global::System.IDisposable {
  /// <summary>
  /// Holds the native address, and Dispose sets it to zero. The same value is the directorMap0 key
  /// and the basis of Equals and GetHashCode.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Set by the parameterless constructor. A wrapper built around an existing pointer takes the
  /// caller's flag, and only a true flag leads to a native delete.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Weak, so the map entry does not keep the listener alive. SwigDirectorConnect allocates it and
  /// SwigDirectorDisconnect frees it.
  /// </summary>
  private GCHandle _gcHandle;

  public IConnectionStateChangedListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IConnectionStateChangedListenerProxy obj) {
    // A null wrapper becomes a zero handle, so native calls receive a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IConnectionStateChangedListenerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A zero handle means disposal has already run, so a repeated call does no native work.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so no later Dispose reaches the native delete
          // again.
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IConnectionStateChangedListenerProxy(swigCPtr);
          // If the wrapper never connected, Remove finds no key and the handle is unallocated, so
          // this call changes nothing.
          SwigDirectorDisconnect();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equals = false;
    if (obj is IConnectionStateChangedListenerProxy) {
      // Compares native addresses only. Two wrappers over one native object are equal, and
      // disposed wrappers, whose address is zero, all equal each other.
      equals = ((IConnectionStateChangedListenerProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
    }
    return equals;
  }

  public override int GetHashCode() {
    // The cast keeps the low 32 bits of the address, so 0x1_0000_0010 hashes to 16.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  [ObjCRuntime.MonoPInvokeCallback(
       typeof(SwigDelegateIConnectionStateChangedListenerProxy_0))]
  private static void SwigDirectoronConnectionStateChanged(IntPtr intPtr, int state) {
    // Holding the shared lock during dispatch stops a concurrent disconnect from freeing the
    // handle mid-call. It also serialises callbacks across all instances.
    lock (directorMap0)
    {
        // A listener collected before its finalizer removed the entry is passed over.
        IConnectionStateChangedListenerProxy connectionStateListener = directorMap0.TryGetValue(intPtr, out GCHandle gcHandle) ? (IConnectionStateChangedListenerProxy)gcHandle.Target : null;
        // The int is cast to ConnectionStateProxy without a range check, so an unknown native
        // value arrives as an undefined enum value.
        connectionStateListener?.onConnectionStateChanged((ConnectionStateProxy)state);
    }
  }

  public virtual void onConnectionStateChanged(ConnectionStateProxy state) {
    BrimetoSsiCommonPINVOKE.IConnectionStateChangedListenerProxy_onConnectionStateChanged(swigCPtr, (int)state);
    // Any exception that the native side recorded during the call is raised here, after the call
    // returns.
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public IConnectionStateChangedListenerProxy() : this(BrimetoSsiCommonPINVOKE.new_IConnectionStateChangedListenerProxy(), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    // Connecting must follow the constructor chain because the map key is swigCPtr.Handle, which
    // is set there.
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    // The handle is allocated even when no override is found, so disconnecting always has one to
    // free.
    _gcHandle = GCHandle.Alloc(this, GCHandleType.Weak);
    if (SwigDerivedClassHasMethod("onConnectionStateChanged", swigMethodTypes0))
    {
        lock (directorMap0)
        {
            // Dictionary.Add throws on a duplicate key, so a second connection for the same native
            // address fails here.
            directorMap0.Add(swigCPtr.Handle, _gcHandle);
        }
    }
    // The delegate lives in a static field, so it is not collected while native code holds it. It is
    // handed over only for an override.
    BrimetoSsiCommonPINVOKE.IConnectionStateChangedListenerProxy_director_connect(swigCPtr, SwigDerivedClassHasMethod("onConnectionStateChanged", swigMethodTypes0) ? swigDelegate0 : null);
  }

  private void SwigDirectorDisconnect() {
    lock (directorMap0) {
        directorMap0.Remove(swigCPtr.Handle);
    }
    // The entries are gone, so the weak handle is no longer needed.
    if (_gcHandle.IsAllocated) _gcHandle.Free();
  }

  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // Collects the instance methods, public and non-public, that the runtime type exposes.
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
            // Parameter types must match exactly. A base or derived parameter type is not a match.
            if (parameters[i].ParameterType != methodTypes[i])
            {
                matches = false;
                break;
            }
        }
        if (matches)
        {
            methodInfo = candidate;
            // The first match wins. For an overriding subclass, GetMethods reports the override,
            // so DeclaringType is that subclass.
            break;
        }
    }

    // Only a subclass's method counts, so the base class itself registers no override.
    return methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(IConnectionStateChangedListenerProxy));    
  }

  [ObjCRuntime.MonoNativeFunctionWrapper]
  public delegate void SwigDelegateIConnectionStateChangedListenerProxy_0(global::System.IntPtr intPtr, int state);

  /// <summary>
  /// Shared by all instances and locked on itself. It maps each native address to its listener's
  /// weak handle.
  /// </summary>
  private static Dictionary<System.IntPtr, GCHandle> directorMap0 = new Dictionary<System.IntPtr, GCHandle>();
  /// <summary>
  /// One delegate serves every instance, and the address argument selects which listener is called.
  /// </summary>
  private static SwigDelegateIConnectionStateChangedListenerProxy_0 swigDelegate0 = new SwigDelegateIConnectionStateChangedListenerProxy_0(SwigDirectoronConnectionStateChanged);
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(ConnectionStateProxy) };

	/// <summary>
	/// Local marker attributes for the callback and delegate. The type passed to
	/// MonoPInvokeCallbackAttribute is stored and never read in this code.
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
