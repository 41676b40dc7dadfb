/*
 * Lets managed code act as a native listener for calibration state changes. The parameterless
 * constructor creates an owned native object and connects it. If a subclass overrides
 * calibrationStateChanged, the instance goes into a static map under its native pointer through a
 * weak handle, and native code receives a static delegate. When native code fires the event, that
 * static callback finds the instance by pointer and calls the override with a non-owning event
 * wrapper. Dispose of an owned listener deletes the native object, then removes the map entry and
 * frees the weak handle.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

public class ICalibrationStateChangedListenerProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Weak handle to this object that is stored in the director map; because it is weak, the map
  /// does not keep the listener alive.
  /// </summary>
  private GCHandle _gcHandle;

  public ICalibrationStateChangedListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ICalibrationStateChangedListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICalibrationStateChangedListenerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared first, so a repeated Dispose or the finalizer skips both the
          // native delete and the disconnect.
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ICalibrationStateChangedListenerProxy(swigCPtr);
          // Runs only for owned listeners, which matches connection happening only in the
          // parameterless constructor.
          SwigDirectorDisconnect();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equalsReturn = false;
    if (obj is ICalibrationStateChangedListenerProxy) 
      equalsReturn = (((ICalibrationStateChangedListenerProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equalsReturn;
  }

  public override int GetHashCode() {
    // Derived from the native address, so it stays consistent with Equals.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual void calibrationStateChanged(CalibrationStateChangedEventProxy arg0) {
    // Without an override, calling this forwards to the native listener's own implementation.
    BrimetoSsiCommonPINVOKE.ICalibrationStateChangedListenerProxy_calibrationStateChanged(swigCPtr, CalibrationStateChangedEventProxy.getCPtr(arg0));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public ICalibrationStateChangedListenerProxy() : this(BrimetoSsiCommonPINVOKE.new_ICalibrationStateChangedListenerProxy(), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    // Connects only after the pending-exception check, so a failed native construction never adds
    // a map entry.
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    _gcHandle = GCHandle.Alloc(this, GCHandleType.Weak);

    // The map entry is added only when a subclass overrides the handler; a plain instance passes a
    // null delegate below, so no callback reaches managed code for it.
    if (SwigDerivedClassHasMethod("calibrationStateChanged", swigMethodTypes0))
      lock (directorMap0) { directorMap0.Add(swigCPtr.Handle, _gcHandle); }

    BrimetoSsiCommonPINVOKE.ICalibrationStateChangedListenerProxy_director_connect(swigCPtr, SwigDerivedClassHasMethod("calibrationStateChanged", swigMethodTypes0) ? swigDelegate0 : null);
  }

  private void SwigDirectorDisconnect() {
    lock (directorMap0) { directorMap0.Remove(swigCPtr.Handle); }
    // The entries are gone, so the weak handle is no longer needed.
    if (_gcHandle.IsAllocated) _gcHandle.Free();
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Searches the runtime type's public and non-public instance methods, inherited ones included.
    System.Reflection.MethodInfo[] methodInfos = GetType().GetMethods(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
    System.Reflection.MethodInfo methodInfo = null;
    foreach (System.Reflection.MethodInfo candidate in methodInfos) {
      if (candidate.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameters = candidate.GetParameters();
      if (parameters == null || parameters.Length != methodTypes.Length)
        continue;
      bool parametersMatch = true;
      for (int i = 0; i < parameters.Length; i++) {
        if (parameters[i].ParameterType != methodTypes[i]) {
          parametersMatch = false;
          break;
        }
      }
      if (parametersMatch) {
        methodInfo = candidate;
        break;
      }
    }
    // Example: in a subclass that overrides
    // calibrationStateChanged(CalibrationStateChangedEventProxy), the match is declared by the
    // subclass and the result is true; on this class itself the match is the base method and the
    // result is false.
    bool hasDerivedMethod = methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(ICalibrationStateChangedListenerProxy));
    return hasDerivedMethod;
  }

  [ObjCRuntime.MonoPInvokeCallback(typeof(SwigDelegateICalibrationStateChangedListenerProxy_0))]
  private static void SwigDirectorcalibrationStateChanged(IntPtr intPtr, IntPtr arg0) {
      // The map lock is held while the handler runs, so Dispose of a listener on another thread
      // waits for the call to return. An unknown pointer or a collected target turns the call into
      // a no-op, and the event is wrapped without ownership.
      lock (directorMap0) {
        (directorMap0.TryGetValue(intPtr, out GCHandle gcHandle) ? (ICalibrationStateChangedListenerProxy)gcHandle.Target : null)?.calibrationStateChanged(new CalibrationStateChangedEventProxy(arg0, false));
      }
  }

  // Delegates
  [ObjCRuntime.MonoNativeFunctionWrapper]
  public delegate void SwigDelegateICalibrationStateChangedListenerProxy_0(IntPtr intPtr, IntPtr arg0);

  // Static variables
  private static SwigDelegateICalibrationStateChangedListenerProxy_0 swigDelegate0 = new SwigDelegateICalibrationStateChangedListenerProxy_0(SwigDirectorcalibrationStateChanged);
  /// <summary>
  /// The parameter signature an override must have to be detected by reflection.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(CalibrationStateChangedEventProxy) };
  /// <summary>
  /// Shared by all instances and keyed by native pointer; every add, remove and lookup takes a lock
  /// on the map.
  /// </summary>
  private static global::System.Collections.Generic.Dictionary<IntPtr, GCHandle> directorMap0 = new global::System.Collections.Generic.Dictionary<IntPtr, GCHandle>();
  /// <summary>
  /// Local attribute types that let the callback and delegate attributes compile;
  /// MonoPInvokeCallbackAttribute only stores the delegate type.
  /// </summary>
  public class ObjCRuntime {
    public ObjCRuntime() {}
    public class MonoPInvokeCallbackAttribute : Attribute {
      private Type type;
      public MonoPInvokeCallbackAttribute(Type t) { type = t; }
    }
    public class MonoNativeFunctionWrapperAttribute : Attribute {
      public MonoNativeFunctionWrapperAttribute() { }
    }
  }

}

}
