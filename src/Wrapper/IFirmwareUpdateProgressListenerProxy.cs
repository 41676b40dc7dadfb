/*
 * Wraps a native firmware-update progress listener so managed code can both call it and receive
 * its progress callbacks. The parameterless constructor creates a native listener that this
 * wrapper owns, then connects it. If a subclass overrides onFirmwareUpdateProgress(int), the
 * native pointer is registered in the static directorMap0 against a weak handle to this wrapper,
 * and the static delegate is handed to native code. Native progress reports then travel through
 * SwigDirectoronFirmwareUpdateProgress to the override. Dispose deletes an owned native object,
 * then removes the registration and frees the weak handle.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Linq;
using System.Runtime.InteropServices;

public class IFirmwareUpdateProgressListenerProxy : global::System.IDisposable {
  /// <summary>
  /// Native pointer used by every call; Dispose sets it to zero, and later calls pass that zero
  /// handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; it is cleared before the delete so a
  /// second Dispose (explicit, then from the finalizer) deletes nothing.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Weak, so the map entry does not keep the wrapper alive and the finalizer can still run.
  /// </summary>
  private GCHandle _gcHandle;

  public IFirmwareUpdateProgressListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IFirmwareUpdateProgressListenerProxy obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IFirmwareUpdateProgressListenerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IFirmwareUpdateProgressListenerProxy(swigCPtr);
          // A wrapper built with the pointer constructor was never registered; removing an absent
          // key and the IsAllocated check make this step do nothing for it.
          SwigDirectorDisconnect();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equalsReturn = false;
    if (obj is IFirmwareUpdateProgressListenerProxy) {
      // Equality is identity of the native pointer: two wrappers around the same native object
      // compare equal.
      equalsReturn = ((IFirmwareUpdateProgressListenerProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
    }
    return equalsReturn;
  }

  public override int GetHashCode() {
    // Truncates the 64-bit address to int, e.g. 0x100000010 gives 16; equal pointers still give
    // equal hashes.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual void onFirmwareUpdateProgress(int progress) {
    BrimetoSsiCommonPINVOKE.IFirmwareUpdateProgressListenerProxy_onFirmwareUpdateProgress(swigCPtr, progress);
    // Rethrows, as a managed exception, any exception the native call recorded.
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public IFirmwareUpdateProgressListenerProxy() : this(BrimetoSsiCommonPINVOKE.new_IFirmwareUpdateProgressListenerProxy(), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    _gcHandle = GCHandle.Alloc(this, GCHandleType.Weak);
    // Only a subclass override is registered; a plain instance passes null below, so native code
    // gets no managed callback.
    if (SwigDerivedClassHasMethod("onFirmwareUpdateProgress", swigMethodTypes0))
      lock (directorMap0) {
        directorMap0.Add(swigCPtr.Handle, _gcHandle);
      }
    BrimetoSsiCommonPINVOKE.IFirmwareUpdateProgressListenerProxy_director_connect(swigCPtr, SwigDerivedClassHasMethod("onFirmwareUpdateProgress", swigMethodTypes0) ? swigDelegate0 : null);
  }

  private void SwigDirectorDisconnect() {
    lock (directorMap0) {
      directorMap0.Remove(swigCPtr.Handle);
    }
    // The entries are gone, so the weak handle is no longer needed.
    if (_gcHandle.IsAllocated) _gcHandle.Free();
  }

  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // Finds an instance method with this name whose parameter types match exactly and in order,
    // e.g. onFirmwareUpdateProgress(int) for swigMethodTypes0.
    global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethods(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic).
    Where(mi => ((mi.Name == methodName))).
    Select(mi => new { Method = mi, Params = mi.GetParameters() }).
    Where(x=>(x.Params.Count() == methodTypes.Length)).
    FirstOrDefault(x=>x.Params.Select(y=>y.ParameterType).SequenceEqual(methodTypes))?.Method;
    // IsSubclassOf is false for the class itself, so the method declared here gives false, and
    // only an override in a derived type gives true.
    return (methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(IFirmwareUpdateProgressListenerProxy)));
  }

/// <summary>
/// Static entry point that native code calls with the listener's native pointer. The lookup runs
/// under the same lock as registration. If the pointer is unregistered, or the weak handle's Target
/// is null because the wrapper was collected, nothing is called.
/// </summary>
[ObjCRuntime.MonoPInvokeCallback(typeof(SwigDelegateIFirmwareUpdateProgressListenerProxy_0))]
  private static void SwigDirectoronFirmwareUpdateProgress(IntPtr intPtr, int progress) {
    lock (directorMap0) {
      (directorMap0.TryGetValue(intPtr, out GCHandle gcHandle) ? (IFirmwareUpdateProgressListenerProxy)gcHandle.Target : null)?.onFirmwareUpdateProgress(progress);
    }
  }

  /// <summary>
  /// Attribute types used to mark the callback and the delegate; they only store the type passed
  /// in.
  /// </summary>
  public class ObjCRuntime { 
     public class MonoPInvokeCallbackAttribute : System.Attribute { 
        private Type type;
        public MonoPInvokeCallbackAttribute (Type t) { type = t; } 
     } 

     public class MonoNativeFunctionWrapperAttribute : System.Attribute {} 
   } [ObjCRuntime.MonoNativeFunctionWrapper]
  public delegate void SwigDelegateIFirmwareUpdateProgressListenerProxy_0(IntPtr intPtr, int progress);

  /// <summary>
  /// A static field keeps the delegate reachable while native code may still hold its function
  /// pointer.
  /// </summary>
  private static SwigDelegateIFirmwareUpdateProgressListenerProxy_0 swigDelegate0 = new SwigDelegateIFirmwareUpdateProgressListenerProxy_0(SwigDirectoronFirmwareUpdateProgress);
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(int) };

  /// <summary>
  /// Shared by all instances and keyed by native pointer; every access locks this dictionary.
  /// </summary>
  private static global::System.Collections.Generic.Dictionary<IntPtr, GCHandle> directorMap0 = new global::System.Collections.Generic.Dictionary<IntPtr, GCHandle>();
}

}
