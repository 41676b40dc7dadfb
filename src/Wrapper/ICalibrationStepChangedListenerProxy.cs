/*
 * Lets managed code receive native notifications that the calibration step changed. Only the
 * parameterless constructor creates an owned native listener and connects it. Reflection decides
 * whether a subclass overrides calibrationStepChanged; if so, a weak handle to the instance is
 * stored in a static map keyed by the native pointer, and a static delegate is handed to native
 * code. When native code raises the event, the callback looks up that pointer and invokes the
 * override with a non-owning event wrapper. Disposing an owned listener deletes the native side,
 * drops the map entry and frees the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

public class ICalibrationStepChangedListenerProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Weak so that registration in the map never extends the listener's lifetime; once collected,
  /// its Target is null.
  /// </summary>
  private GCHandle _gcHandle;

  public ICalibrationStepChangedListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ICalibrationStepChangedListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICalibrationStepChangedListenerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete so that the finalizer running after an explicit Dispose does
          // nothing.
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ICalibrationStepChangedListenerProxy(swigCPtr);
          // The disconnect runs after the native delete and only for owned instances, the same
          // instances that were connected.
          SwigDirectorDisconnect();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equalsReturn = false;
    if (obj is ICalibrationStepChangedListenerProxy) 
      equalsReturn = (((ICalibrationStepChangedListenerProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equalsReturn;
  }

  public override int GetHashCode() {
    // Uses the native address, so equal wrappers hash alike.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual void calibrationStepChanged(CalibrationStepChangedEventProxy arg0) {
    // The base implementation calls into the native listener; a subclass override is what native
    // events reach through the callback.
    BrimetoSsiCommonPINVOKE.ICalibrationStepChangedListenerProxy_calibrationStepChanged(swigCPtr, CalibrationStepChangedEventProxy.getCPtr(arg0));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public ICalibrationStepChangedListenerProxy() : this(BrimetoSsiCommonPINVOKE.new_ICalibrationStepChangedListenerProxy(), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    // Reached only when the native constructor raised nothing, so no entry is registered for a
    // failed object.
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    _gcHandle = GCHandle.Alloc(this, GCHandleType.Weak);

    // Without an override, nothing is added to the map, and the null delegate passed below means
    // native code has no managed callback.
    if (SwigDerivedClassHasMethod("calibrationStepChanged", swigMethodTypes0))
      lock (directorMap0) { directorMap0.Add(swigCPtr.Handle, _gcHandle); }

    BrimetoSsiCommonPINVOKE.ICalibrationStepChangedListenerProxy_director_connect(swigCPtr, SwigDerivedClassHasMethod("calibrationStepChanged", swigMethodTypes0) ? swigDelegate0 : null);
  }

  private void SwigDirectorDisconnect() {
    lock (directorMap0) { directorMap0.Remove(swigCPtr.Handle); }
    // The entries are gone, so the weak handle is no longer needed.
    if (_gcHandle.IsAllocated) _gcHandle.Free();
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Inspects the runtime type of this instance, so a subclass method is found even when it is
    // non-public.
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
    // True only when the method with the exact signature is declared by a subclass; the base
    // method alone yields false.
    bool hasDerivedMethod = methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(ICalibrationStepChangedListenerProxy));
    return hasDerivedMethod;
  }

  [ObjCRuntime.MonoPInvokeCallback(typeof(SwigDelegateICalibrationStepChangedListenerProxy_0))]
  private static void SwigDirectorcalibrationStepChanged(IntPtr intPtr, IntPtr arg0) {
      // The lookup and the handler call both run under the map lock; a missing entry or a
      // collected listener makes the call do nothing. The event wrapper does not own arg0.
      lock (directorMap0) {
        (directorMap0.TryGetValue(intPtr, out GCHandle gcHandle) ? (ICalibrationStepChangedListenerProxy)gcHandle.Target : null)?.calibrationStepChanged(new CalibrationStepChangedEventProxy(arg0, false));
      }
  }

  // Delegates
  [ObjCRuntime.MonoNativeFunctionWrapper]
  public delegate void SwigDelegateICalibrationStepChangedListenerProxy_0(IntPtr intPtr, IntPtr arg0);

  // Static variables
  private static SwigDelegateICalibrationStepChangedListenerProxy_0 swigDelegate0 = new SwigDelegateICalibrationStepChangedListenerProxy_0(SwigDirectorcalibrationStepChanged);
  /// <summary>
  /// The single parameter type an override must take to count as a handler.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(CalibrationStepChangedEventProxy) };
  /// <summary>
  /// One static map for all listeners of this type; every access locks the map itself.
  /// </summary>
  private static global::System.Collections.Generic.Dictionary<IntPtr, GCHandle> directorMap0 = new global::System.Collections.Generic.Dictionary<IntPtr, GCHandle>();
  /// <summary>
  /// Defines the attribute types used on the callback and delegate locally, so they compile here.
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
