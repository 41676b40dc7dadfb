/*
 * Lets managed code receive native calibration-type change notifications by subclassing this
 * listener and overriding its one callback. The default constructor creates an owned native
 * listener and then connects it. If the runtime type overrides the callback, the instance is
 * recorded in a static map under its native address through a weak handle, and native code gets a
 * static delegate. When native code fires, the static callback finds the instance by address and
 * calls its override. Disposing an owning instance deletes the native listener, drops the map
 * entry and frees the handle.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IActiveCalibrationChangedListenerProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private GCHandle _gcHandle;

  public IActiveCalibrationChangedListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IActiveCalibrationChangedListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IActiveCalibrationChangedListenerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IActiveCalibrationChangedListenerProxy(swigCPtr);
          // Runs while swigCPtr still holds the address that keys the map entry, before the line
          // below zeroes it.
          SwigDirectorDisconnect();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equals = false;
    if (obj is IActiveCalibrationChangedListenerProxy) {
      equals = (((IActiveCalibrationChangedListenerProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equals;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public IActiveCalibrationChangedListenerProxy() : this(BrimetoSsiCommonPINVOKE.new_IActiveCalibrationChangedListenerProxy(), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    // Must follow native creation, because registration is keyed on the new native address.
    SwigDirectorConnect();
  }

  public virtual void activeCalibrationTypeChanged(CalibrationTypeEventProxy calibrationTypeEvent) {
    // The base implementation forwards the event to the native listener.
    BrimetoSsiCommonPINVOKE.IActiveCalibrationChangedListenerProxy_activeCalibrationTypeChanged(swigCPtr, CalibrationTypeEventProxy.getCPtr(calibrationTypeEvent));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  private void SwigDirectorConnect() {
    // The handle is weak, so the map does not keep the listener alive; a collected target yields
    // null in the callback.
    _gcHandle = GCHandle.Alloc(this, GCHandleType.Weak);
    if (SwigDerivedClassHasMethod("activeCalibrationTypeChanged", swigMethodTypes0)) {
      lock(directorMap0) {
        directorMap0.Add(swigCPtr.Handle, _gcHandle);
      }
    }
    // Native code receives the static delegate only for an override; without one it keeps its own
    // behaviour instead of calling back.
    BrimetoSsiCommonPINVOKE.IActiveCalibrationChangedListenerProxy_director_connect(swigCPtr, SwigDerivedClassHasMethod("activeCalibrationTypeChanged", swigMethodTypes0) ? swigDelegate0 : null);
  }

  private void SwigDirectorDisconnect() {
    lock(directorMap0) {
      directorMap0.Remove(swigCPtr.Handle);
    }
    // The entries are gone, so the weak handle is no longer needed.
    if (_gcHandle.IsAllocated) _gcHandle.Free();
  }

  /// <summary>
  /// Matches by exact name and exact parameter types. The declaring type must be a subclass, so
  /// only an override counts.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    System.Reflection.MethodInfo methodInfo = null;
    foreach (System.Reflection.MethodInfo candidate in methodInfos) {
      if (candidate.Name != methodName) continue;
      System.Reflection.ParameterInfo[] parameters = candidate.GetParameters();
      if (parameters == null || parameters.Length != methodTypes.Length) continue;
      bool matches = true;
      for (int i = 0; i < parameters.Length && matches; i++) {
        matches = parameters[i].ParameterType == methodTypes[i];
      }
      if (matches) {
        methodInfo = candidate;
        break;
      }
    }
    // For a plain IActiveCalibrationChangedListenerProxy, the match is declared on the class
    // itself, and IsSubclassOf is false for a type's own type, so no entry is added and native
    // code gets null.
    bool hasDerivedMethod = methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(IActiveCalibrationChangedListenerProxy));
    return hasDerivedMethod;
  }

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("GeneratedCodeQuality", "CA1707", Justification = "Required by SWIG")]

  [ObjCRuntime.MonoPInvokeCallback(typeof(SwigDelegateIActiveCalibrationChangedListenerProxy_0))]
  private static void SwigDirectoractiveCalibrationTypeChanged(IntPtr intPtr, IntPtr calibrationTypeEvent) {
    // The lock is held through the managed call, so connecting or disconnecting any instance waits
    // until the callback returns. A missing entry or a collected target skips the call, and the
    // event pointer is wrapped without ownership.
    lock (directorMap0) {
      (directorMap0.TryGetValue(intPtr, out GCHandle gcHandle) ? (IActiveCalibrationChangedListenerProxy)gcHandle.Target : null)?.activeCalibrationTypeChanged(new CalibrationTypeEventProxy(calibrationTypeEvent, false));
    }
  }

  /// <summary>
  /// The static field keeps this delegate reachable for as long as native code may call it.
  /// </summary>
  private static SwigDelegateIActiveCalibrationChangedListenerProxy_0 swigDelegate0 = new SwigDelegateIActiveCalibrationChangedListenerProxy_0(SwigDirectoractiveCalibrationTypeChanged);

  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("GeneratedCodeQuality", "CA1707", Justification = "Required by SWIG")]

  [ObjCRuntime.MonoNativeFunctionWrapper]
  public delegate void SwigDelegateIActiveCalibrationChangedListenerProxy_0(IntPtr intPtr, IntPtr calibrationTypeEvent);

  /// <summary>
  /// The exact parameter list an override must have to be detected.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(CalibrationTypeEventProxy) };
  /// <summary>
  /// Shared by all instances and keyed by native address.
  /// </summary>
  private static global::System.Collections.Generic.Dictionary<IntPtr, GCHandle> directorMap0 = new global::System.Collections.Generic.Dictionary<IntPtr, GCHandle>();

  /// <summary>
  /// Defines the attribute types applied to the callback and delegate above, so they resolve within
  /// this class.
  /// </summary>
  public class ObjCRuntime {
    public class MonoPInvokeCallbackAttribute : Attribute {
      private Type type;

      public MonoPInvokeCallbackAttribute(Type t) {
        type = t;
      }
    }

    public class MonoNativeFunctionWrapperAttribute : Attribute {
    }
  }
}

}
