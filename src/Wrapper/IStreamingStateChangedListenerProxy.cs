/*
 * Lets managed code receive streaming-state change callbacks from native code by subclassing this
 * listener and overriding streamingStateChanged. The parameterless constructor creates a native
 * listener and registers the instance in a static map from native pointer to a weak GC handle. It
 * then hands native code a static delegate. When native code fires, the delegate finds the
 * instance by pointer and calls the override.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {
using System;
using System.Runtime.InteropServices;

public class IStreamingStateChangedListenerProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// A weak handle to this instance stored in directorMap0; it does not keep the listener alive, so
  /// a listener with no other reference can be collected and then receives no callbacks.
  /// </summary>
  private GCHandle _gcHandle;

  public IStreamingStateChangedListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IStreamingStateChangedListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IStreamingStateChangedListenerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IStreamingStateChangedListenerProxy(swigCPtr);
          // Runs only for owning wrappers, which includes every instance made by the parameterless
          // constructor; it must come before the handle is zeroed because the map is keyed by that
          // pointer.
          SwigDirectorDisconnect();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
  public override bool Equals(object obj) {
  bool equalObj = false;
  if(obj is IStreamingStateChangedListenerProxy) {
    equalObj = (((IStreamingStateChangedListenerProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
  }
  return equalObj;
  }
  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual void streamingStateChanged(StreamingStateChangedEventProxy arg0) {
    BrimetoSsiCommonPINVOKE.IStreamingStateChangedListenerProxy_streamingStateChanged(swigCPtr, StreamingStateChangedEventProxy.getCPtr(arg0));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates the native listener owned by this wrapper; the pending exception is checked before
  /// connecting, so a failed creation never adds a map entry.
  /// </summary>
  public IStreamingStateChangedListenerProxy() : this(BrimetoSsiCommonPINVOKE.new_IStreamingStateChangedListenerProxy(), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

	private void SwigDirectorConnect() {
 		_gcHandle = GCHandle.Alloc(this, GCHandleType.Weak);
    // For example, a subclass overriding streamingStateChanged(StreamingStateChangedEventProxy) is
    // mapped and native code gets swigDelegate0, while a plain instance passes null and is not
    // mapped.
    if (SwigDerivedClassHasMethod("streamingStateChanged", swigMethodTypes0))
      lock (directorMap0) { directorMap0.Add(swigCPtr.Handle, _gcHandle); }
    BrimetoSsiCommonPINVOKE.IStreamingStateChangedListenerProxy_director_connect(swigCPtr, SwigDerivedClassHasMethod("streamingStateChanged", swigMethodTypes0) ? swigDelegate0 : null);
  }

  private void SwigDirectorDisconnect() {
    lock (directorMap0) { directorMap0.Remove(swigCPtr.Handle); }
    // The entries are gone, so the weak handle is no longer needed.
    if (_gcHandle.IsAllocated) _gcHandle.Free();
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo[] methods = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    System.Reflection.MethodInfo methodInfo = null;
    foreach (System.Reflection.MethodInfo method in methods) {
      if (method.Name != methodName) continue;
      System.Reflection.ParameterInfo[] parameters = method.GetParameters();
      if (parameters == null || parameters.Length != methodTypes.Length) continue;
      bool matches = true;
      for (int i = 0; i < parameters.Length; i++) {
        if (parameters[i].ParameterType != methodTypes[i]) {
          matches = false;
          break;
        }
      }
      if (matches) {
        methodInfo = method;
        break;
      }
    }
    // A match declared on this class itself does not count, so only an override in a derived class
    // enables the callback; overloads with other parameter types are skipped by the loop above.
    bool hasDerivedMethod = methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(IStreamingStateChangedListenerProxy));
    return hasDerivedMethod;
  }

	/// <summary>
	/// Local attribute types under the names used to tag native callback delegates and their static
	/// targets; here they only mark members.
	/// </summary>
	public class ObjCRuntime  {
		public class MonoPInvokeCallbackAttribute : Attribute  {
			private Type type;
			public MonoPInvokeCallbackAttribute(Type t)  {
				type = t;
			}
		}
		public class MonoNativeFunctionWrapperAttribute : Attribute  {
			public MonoNativeFunctionWrapperAttribute() {
			}
		}
	}

  [ObjCRuntime.MonoNativeFunctionWrapper]
  public delegate void SwigDelegateIStreamingStateChangedListenerProxy_0(IntPtr intPtr, IntPtr arg0);

  [ObjCRuntime.MonoPInvokeCallback(typeof(SwigDelegateIStreamingStateChangedListenerProxy_0))]
  private static void SwigDirectorstreamingStateChanged(IntPtr intPtr, IntPtr arg0) {
	  // The lock is held while the override runs, so other threads connecting or disposing
	  // listeners wait until it returns. A missing entry or a collected target makes the call a
	  // no-op, and the event wrapper does not own the native event.
	  lock (IStreamingStateChangedListenerProxy.directorMap0) {
	    (IStreamingStateChangedListenerProxy.directorMap0.TryGetValue(intPtr, out GCHandle gcHandle) ? (IStreamingStateChangedListenerProxy)gcHandle.Target : null)
	     ?.streamingStateChanged(new StreamingStateChangedEventProxy(arg0, false));
	  }
  }
  /// <summary>
  /// Held in a static field so the delegate handed to native code is not garbage collected while
  /// native code may still call it.
  /// </summary>
  private static SwigDelegateIStreamingStateChangedListenerProxy_0 swigDelegate0 = new SwigDelegateIStreamingStateChangedListenerProxy_0(SwigDirectorstreamingStateChanged);
  private static Type[] swigMethodTypes0 = new Type[] { typeof(StreamingStateChangedEventProxy) };
  private static System.Collections.Generic.Dictionary<IntPtr, GCHandle> directorMap0 = new System.Collections.Generic.Dictionary<IntPtr, GCHandle>();
}

}
