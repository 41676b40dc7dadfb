/*
 * Lets managed code receive license-changed notifications from native code by subclassing this
 * listener and overriding onLicenseChangedEvent. The parameterless constructor creates an owned
 * native listener and registers it. It stores a weak GC handle to the proxy in the static
 * directorMap0 under the native pointer, and passes a static delegate to native code as the
 * callback. When native code fires, the static callback finds the proxy by pointer and calls its
 * virtual method, so the subclass override runs.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Reflection;

public class ILicenseChangedEventListenerProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ILicenseChangedEventListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ILicenseChangedEventListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILicenseChangedEventListenerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ILicenseChangedEventListenerProxy(swigCPtr);
	// The map entry is removed only when this proxy owned, and has just deleted, the native
	// listener. Non-owning proxies leave it in place.
	SwigDirectorDisconnect();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ILicenseChangedEventListenerProxy)
      equal = ((ILicenseChangedEventListenerProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
    return equal;
  }

  public override int GetHashCode() {
    return (int) this.swigCPtr.Handle.ToInt64();
  }

  public virtual void onLicenseChangedEvent() {
    BrimetoSsiCommonPINVOKE.ILicenseChangedEventListenerProxy_onLicenseChangedEvent(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public ILicenseChangedEventListenerProxy() : this(BrimetoSsiCommonPINVOKE.new_ILicenseChangedEventListenerProxy(), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  [ObjCRuntime.MonoPInvokeCallbackAttribute(typeof(SwigDelegateILicenseChangedEventListenerProxy_0))]
  private static void SwigDirectoronLicenseChangedEvent(IntPtr intPtr) {
      lock (directorMap0) {
          // Throws KeyNotFoundException if intPtr has no entry. The weak handle's Target is cast
          // back to the proxy so the virtual call reaches the subclass override.
          ILicenseChangedEventListenerProxy relintPtr = (ILicenseChangedEventListenerProxy)directorMap0[intPtr].Target; relintPtr.onLicenseChangedEvent();}
  }

  [ObjCRuntime.MonoNativeFunctionWrapperAttribute]
  public delegate void SwigDelegateILicenseChangedEventListenerProxy_0(IntPtr intPtr);
  private void SwigDirectorConnect() {
    // The handle is weak, so the map does not keep the proxy alive.
    _gcHandle = GCHandle.Alloc(this, GCHandleType.Weak);
      // The map entry depends on this check, but the native connect below runs either way.
      if (SwigDerivedClassHasMethod("onLicenseChangedEvent", swigMethodTypes0))
        lock (directorMap0) {
            directorMap0.Add(swigCPtr.Handle, _gcHandle);
        };
      BrimetoSsiCommonPINVOKE.ILicenseChangedEventListenerProxy_director_connect(swigCPtr, swigDelegate0);
  }

  private void SwigDirectorDisconnect() {
      lock (directorMap0) {
          directorMap0.Remove(swigCPtr.Handle);
      }
  }
  

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    MethodInfo[] methodInfo = this.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
    MethodInfo methodOverride = null;

    foreach (MethodInfo mInfo in methodInfo) {
      if (mInfo.Name == methodName) {
	ParameterInfo[] parameters = mInfo.GetParameters();
        if (parameters != null && parameters.Length == methodTypes.Length) {
          bool parametersMatch = true;
          for (int i = 0; i < parameters.Length; i++) {
            if (parameters[i].ParameterType != methodTypes[i]) {
              parametersMatch = false;
              break;
            }
          }
          if (parametersMatch) {
            methodOverride = mInfo;
            break;
          }
        }
      }
    }
    // Matches on name and exact parameter types. With an empty swigMethodTypes0 only a
    // parameterless overload qualifies, and its declaring type must be this class or a subclass.
    return methodOverride != null && typeof(ILicenseChangedEventListenerProxy).IsAssignableFrom(methodOverride.DeclaringType);}

  /// <summary>
  /// Kept in a static field so the delegate stays reachable for as long as native code may call
  /// through the function pointer made from it.
  /// </summary>
  private static SwigDelegateILicenseChangedEventListenerProxy_0 swigDelegate0 = new SwigDelegateILicenseChangedEventListenerProxy_0(SwigDirectoronLicenseChangedEvent);
  private static Type[] swigMethodTypes0 = new Type[] {  };
  private GCHandle _gcHandle;
  private static Dictionary<IntPtr, GCHandle> directorMap0 = new Dictionary<IntPtr, GCHandle>();
/// <summary>
/// Declares the two attributes used above so they resolve within this assembly. The stored type is
/// not read anywhere in this file.
/// </summary>
public class ObjCRuntime {
	public class MonoPInvokeCallbackAttribute : Attribute {
		private Type type;
		public MonoPInvokeCallbackAttribute (Type t) { type = t; }
	}
	public class MonoNativeFunctionWrapperAttribute : Attribute {
		public MonoNativeFunctionWrapperAttribute () { }
	}
}
}

}
