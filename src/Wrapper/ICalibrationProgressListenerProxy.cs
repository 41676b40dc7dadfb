/*
 * Lets managed subclasses receive progress reports from a native calibration listener. The
 * parameterless constructor creates a native object. When a subclass overrides
 * onCalibrationProgressUpdate, it also stores a weak handle to the instance in a static map under
 * its native address and gives native code a static delegate. A report then calls that delegate,
 * which looks the address up and forwards to the override. Dispose deletes an owned native object,
 * removes the map entry and frees the weak handle.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

/// <summary>
/// Listener for the progress of a calibration step. Native code calls back into
/// onCalibrationProgressUpdate through a static delegate and a map keyed by native pointer.
/// </summary>
public class ICalibrationProgressListenerProxy : IDisposable {
  /// <summary>
  /// Native address of the listener; it is also this instance's key in directorMap0.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Weak, so the map never keeps the wrapper alive; once the wrapper is collected, Target is null
  /// and reports for it are dropped.
  /// </summary>
  private GCHandle _gcHandle;

  /// <summary>
  /// Wraps an existing native object without connecting the director, so this instance never gets
  /// an entry in directorMap0.
  /// </summary>
  public ICalibrationProgressListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ICalibrationProgressListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICalibrationProgressListenerProxy() {
    Dispose();
  }

  /// <summary>
  /// SwigDirectorDisconnect must run before the pointer is cleared, because it removes the map
  /// entry by swigCPtr.Handle.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ICalibrationProgressListenerProxy(swigCPtr);
          SwigDirectorDisconnect();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equalsReturn = false;
    if (obj is ICalibrationProgressListenerProxy) 
      equalsReturn = (((ICalibrationProgressListenerProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equalsReturn;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual void onCalibrationProgressUpdate(CalibrationProgressProxy calibrationProgress) {
    BrimetoSsiCommonPINVOKE.ICalibrationProgressListenerProxy_onCalibrationProgressUpdate(swigCPtr, CalibrationProgressProxy.getCPtr(calibrationProgress));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The pending-exception check comes before SwigDirectorConnect, so a failed native construction
  /// throws before anything is registered.
  /// </summary>
  public ICalibrationProgressListenerProxy() : this(BrimetoSsiCommonPINVOKE.new_ICalibrationProgressListenerProxy(), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  /// <summary>
  /// Without an override, native code gets a null delegate and no map entry is made; swigDelegate0
  /// is static, so the delegate handed over stays reachable.
  /// </summary>
  private void SwigDirectorConnect() {
    _gcHandle = GCHandle.Alloc(this, GCHandleType.Weak);

    if (SwigDerivedClassHasMethod("onCalibrationProgressUpdate", swigMethodTypes0))
      lock (directorMap0) { directorMap0.Add(swigCPtr.Handle, _gcHandle); }

    BrimetoSsiCommonPINVOKE.ICalibrationProgressListenerProxy_director_connect(swigCPtr, SwigDerivedClassHasMethod("onCalibrationProgressUpdate", swigMethodTypes0) ? swigDelegate0 : null);
  }

  private void SwigDirectorDisconnect() {
    lock (directorMap0) { directorMap0.Remove(swigCPtr.Handle); }
    // The entries are gone, so the weak handle is no longer needed.
    if (_gcHandle.IsAllocated) _gcHandle.Free();
  }

  /// <summary>
  /// Requires the same name and exactly the same parameter types. For a subclass overriding
  /// onCalibrationProgressUpdate(CalibrationProgressProxy), the match has that subclass as
  /// DeclaringType and the result is true. On a plain instance the DeclaringType is this class, and
  /// IsSubclassOf of itself is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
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
    bool hasDerivedMethod = methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(ICalibrationProgressListenerProxy));
    return hasDerivedMethod;
  }

  /// <summary>
  /// One static callback serves every listener, and the native address picks the instance; an
  /// unknown address or a collected target makes the call a no-op.
  /// </summary>
  [ObjCRuntime.MonoPInvokeCallback(typeof(SwigDelegateICalibrationProgressListenerProxy_0))]
  private static void SwigDirectoronCalibrationProgressUpdate(IntPtr intPtr, IntPtr calibrationProgress) {
      // The lock keeps dispatch from racing with connect and disconnect. The progress wrapper
      // does not own the native progress object.
      lock (directorMap0) {
        (directorMap0.TryGetValue(intPtr, out GCHandle gcHandle) ? (ICalibrationProgressListenerProxy)gcHandle.Target : null)?.onCalibrationProgressUpdate(new CalibrationProgressProxy(calibrationProgress, false));
      }
  }

  // Delegates
  [ObjCRuntime.MonoNativeFunctionWrapper]
  public delegate void SwigDelegateICalibrationProgressListenerProxy_0(IntPtr intPtr, IntPtr calibrationProgress);

  // Static variables
  private static SwigDelegateICalibrationProgressListenerProxy_0 swigDelegate0 = new SwigDelegateICalibrationProgressListenerProxy_0(SwigDirectoronCalibrationProgressUpdate);
  private static Type[] swigMethodTypes0 = new Type[] { typeof(CalibrationProgressProxy) };
  /// <summary>
  /// Shared by all listeners and keyed by native address; every access locks on the dictionary
  /// itself.
  /// </summary>
  private static global::System.Collections.Generic.Dictionary<IntPtr, GCHandle> directorMap0 = new global::System.Collections.Generic.Dictionary<IntPtr, GCHandle>();
  /// <summary>
  /// Defines the two attributes used on the callback and its delegate type; the constructor only
  /// stores the type it is given.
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
