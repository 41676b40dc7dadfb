/*
 * Wraps a native license object that native code can also call back into, so a managed subclass
 * can supply the license answers. Ordinary calls go out through the native invoke layer on
 * swigCPtr and then rethrow any exception the native call left pending. The parameterless
 * constructor creates and owns a native object, then SwigDirectorConnect registers this instance
 * in per-method static maps keyed by its native pointer and hands eight static delegates to native
 * code. Each delegate looks the pointer up and calls the matching virtual method on the managed
 * object. Dispose deletes an owned native object and removes those map entries.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IApplicationLicenseV2Proxy : IApplicationLicenseProxy {
  /// <summary>
  /// Pointer to the native object as this class sees it; the base class keeps its own upcast copy.
  /// It is reset to zero once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Weak handle shared by every director map entry for this instance, so native callbacks can
  /// reach the object without the maps keeping it alive.
  /// </summary>
  private GCHandle _gcHandle;

  /// <summary>
  /// The base class receives the pointer as converted by the upcast call, while this class keeps
  /// cPtr unchanged for its own calls; cMemoryOwn decides whether Dispose deletes the native
  /// object.
  /// </summary>
  public IApplicationLicenseV2Proxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.IApplicationLicenseV2Proxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so native code receives a null pointer rather than the
  /// call failing on the managed side.
  /// </summary>
  public static HandleRef getCPtr(IApplicationLicenseV2Proxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs the same cleanup when the wrapper is collected without an explicit Dispose.
  /// </summary>
  ~IApplicationLicenseV2Proxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so a repeated Dispose on this object cannot
          // free the native object a second time.
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IApplicationLicenseV2Proxy(swigCPtr);
          // This has to run while swigCPtr still holds the old pointer, because the director maps
          // are keyed by it; resetting the handle first would leave the entries behind.
          SwigDirectorDisconnect();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // The base class cleanup runs afterwards, still under the same lock.
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IApplicationLicenseV2Proxy) {
      // Two wrappers are equal when they wrap the same native address, even if they are distinct
      // managed objects; a wrapper of another type never matches.
      equal = (((IApplicationLicenseV2Proxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    // Built from the same address that Equals compares, so equal wrappers hash alike.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// Sends applicationId to the native object as a string; a subclass override is what the slot 4
  /// director callback invokes.
  /// </summary>
  public virtual string getEncryptedLicense(string applicationId) {
    string ret = BrimetoSsiCommonPINVOKE.IApplicationLicenseV2Proxy_getEncryptedLicense(swigCPtr, applicationId);
    // Rethrows any exception the native call left pending, so a failure surfaces here rather than
    // as a returned value.
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getBrimetoId() {
    string ret = BrimetoSsiCommonPINVOKE.IApplicationLicenseV2Proxy_getBrimetoId(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void addLicenseFileChangedNotificationCallback(ILicenseChangedEventListenerProxy listener) {
    // Passes the listener's native pointer, which is a zero pointer if listener is null.
    BrimetoSsiCommonPINVOKE.IApplicationLicenseV2Proxy_addLicenseFileChangedNotificationCallback(swigCPtr, ILicenseChangedEventListenerProxy.getCPtr(listener));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void removeLicenseFileChangedNotificationCallback(ILicenseChangedEventListenerProxy listener) {
    // Passes the listener's native pointer in the same form as the add call.
    BrimetoSsiCommonPINVOKE.IApplicationLicenseV2Proxy_removeLicenseFileChangedNotificationCallback(swigCPtr, ILicenseChangedEventListenerProxy.getCPtr(listener));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates and owns a fresh native object. this(...) runs first, so swigCPtr is already set
  /// before SwigDirectorConnect uses it as the map key.
  /// </summary>
  public IApplicationLicenseV2Proxy() : this(BrimetoSsiCommonPINVOKE.new_IApplicationLicenseV2Proxy(), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    // Connecting happens only after the pending-exception check, so a failed native construction
    // never registers any callbacks.
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    // A weak handle's Target becomes null once the object is collected; one handle serves all
    // eight maps.
    _gcHandle = GCHandle.Alloc(this, GCHandleType.Weak);
    // A method is registered when its most specific declaration lies on this class or below it.
    // Because of that, getEncryptedLicense, getBrimetoId and the two listener methods are always
    // registered, while the other four are registered only if the runtime type overrides them.
    if (SwigDerivedClassHasMethod("getApplicationId", swigMethodTypes0))
      lock(directorMap0) directorMap0.Add(swigCPtr.Handle, _gcHandle);
    if (SwigDerivedClassHasMethod("getHostSerialNumber", swigMethodTypes1))
      lock(directorMap1) directorMap1.Add(swigCPtr.Handle, _gcHandle);
    if (SwigDerivedClassHasMethod("isSensorDriverAllowed", swigMethodTypes2))
      lock(directorMap2) directorMap2.Add(swigCPtr.Handle, _gcHandle);
    if (SwigDerivedClassHasMethod("getLicenseType", swigMethodTypes3))
      lock(directorMap3) directorMap3.Add(swigCPtr.Handle, _gcHandle);
    if (SwigDerivedClassHasMethod("getEncryptedLicense", swigMethodTypes4))
      lock(directorMap4) directorMap4.Add(swigCPtr.Handle, _gcHandle);
    if (SwigDerivedClassHasMethod("getBrimetoId", swigMethodTypes5))
      lock(directorMap5) directorMap5.Add(swigCPtr.Handle, _gcHandle);
    if (SwigDerivedClassHasMethod("addLicenseFileChangedNotificationCallback", swigMethodTypes6))
      lock(directorMap6) directorMap6.Add(swigCPtr.Handle, _gcHandle);
    if (SwigDerivedClassHasMethod("removeLicenseFileChangedNotificationCallback", swigMethodTypes7))
      lock(directorMap7) directorMap7.Add(swigCPtr.Handle, _gcHandle);
    // All eight delegates are handed over, whichever maps received entries.
    BrimetoSsiCommonPINVOKE.IApplicationLicenseV2Proxy_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7);
  }

  private void SwigDirectorDisconnect() {
    // Dictionary.Remove returns false for an absent key, so methods that were never registered
    // need no separate check.
    lock(directorMap0) directorMap0.Remove(swigCPtr.Handle);
    lock(directorMap1) directorMap1.Remove(swigCPtr.Handle);
    lock(directorMap2) directorMap2.Remove(swigCPtr.Handle);
    lock(directorMap3) directorMap3.Remove(swigCPtr.Handle);
    lock(directorMap4) directorMap4.Remove(swigCPtr.Handle);
    lock(directorMap5) directorMap5.Remove(swigCPtr.Handle);
    lock(directorMap6) directorMap6.Remove(swigCPtr.Handle);
    lock(directorMap7) directorMap7.Remove(swigCPtr.Handle);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Public and non-public instance methods of the runtime type; this set includes inherited
    // public and protected methods.
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    System.Reflection.MethodInfo methodInfo = null;
    foreach (System.Reflection.MethodInfo candidate in methodInfos) {
      if (candidate.Name != methodName) continue;
      System.Reflection.ParameterInfo[] parameters = candidate.GetParameters();
      // Parameter counts must agree before any types are compared.
      if (parameters == null || parameters.Length != methodTypes.Length) continue;
      bool match = true;
      for (int i = 0; i < parameters.Length; i++) {
        // Types must be exactly equal; a parameter of a base or derived type does not match.
        if (parameters[i].ParameterType != methodTypes[i]) {
          match = false;
          break;
        }
      }
      if (match) {
        methodInfo = candidate;
        break;
      }
    }
    // For example, getEncryptedLicense with { string } matches a method declared on this class or
    // on a subclass and returns true. A match declared only on a class above this one returns
    // false.
    return (methodInfo != null && typeof(IApplicationLicenseV2Proxy).IsAssignableFrom(methodInfo.DeclaringType));
  }

  /// <summary>
  /// Signature and map for getApplicationId, which takes no parameters; each map pairs a native
  /// pointer with an instance's weak handle. The nested ObjCRuntime class only defines the two
  /// marker attributes placed on the delegates and callbacks below.
  /// </summary>
  static private Type[] swigMethodTypes0 = new Type[] { };  static private global::System.Collections.Generic.Dictionary<IntPtr, GCHandle> directorMap0 = new global::System.Collections.Generic.Dictionary<IntPtr, GCHandle>();  public class ObjCRuntime {
    public ObjCRuntime() {}

    public class MonoPInvokeCallbackAttribute : System.Attribute {
      private Type type;
      public MonoPInvokeCallbackAttribute(Type t) { type = t; }
    }
    public class MonoNativeFunctionWrapperAttribute : System.Attribute {
      public MonoNativeFunctionWrapperAttribute() { }
    }
  }

  /// <summary>
  /// Shape of the delegate handed to native code: the native object pointer first, then the
  /// method's own arguments.
  /// </summary>
  [ObjCRuntime.MonoNativeFunctionWrapperAttribute()]
  public delegate string SwigDelegateIApplicationLicenseV2Proxy_0(IntPtr intPtr);
  /// <summary>
  /// Looks up the managed object by its native pointer under the map's lock and calls the virtual
  /// method, so the subclass override runs. The pointer must already have been added by
  /// SwigDirectorConnect.
  /// </summary>
  [ObjCRuntime.MonoPInvokeCallbackAttribute(typeof(SwigDelegateIApplicationLicenseV2Proxy_0))]
  private static string SwigDirectorgetApplicationId(IntPtr intPtr) {    lock (directorMap0) {     var gchandle = directorMap0[intPtr];     return ((IApplicationLicenseV2Proxy)gchandle.Target).getApplicationId(); }  }

  static private Type[] swigMethodTypes1 = new Type[] { };  static private global::System.Collections.Generic.Dictionary<IntPtr, GCHandle> directorMap1 = new global::System.Collections.Generic.Dictionary<IntPtr, GCHandle>();  [ObjCRuntime.MonoNativeFunctionWrapperAttribute()]
  public delegate string SwigDelegateIApplicationLicenseV2Proxy_1(IntPtr intPtr);
  [ObjCRuntime.MonoPInvokeCallbackAttribute(typeof(SwigDelegateIApplicationLicenseV2Proxy_1))]
  private static string SwigDirectorgetHostSerialNumber(IntPtr intPtr) {    lock (directorMap1) {     var gchandle = directorMap1[intPtr];     return ((IApplicationLicenseV2Proxy)gchandle.Target).getHostSerialNumber(); }  }

  static private Type[] swigMethodTypes2 = new Type[] { typeof(string) };  static private global::System.Collections.Generic.Dictionary<IntPtr, GCHandle> directorMap2 = new global::System.Collections.Generic.Dictionary<IntPtr, GCHandle>();  [ObjCRuntime.MonoNativeFunctionWrapperAttribute()]
  public delegate bool SwigDelegateIApplicationLicenseV2Proxy_2(IntPtr intPtr, string sensorModel);
  [ObjCRuntime.MonoPInvokeCallbackAttribute(typeof(SwigDelegateIApplicationLicenseV2Proxy_2))]
  private static bool SwigDirectorisSensorDriverAllowed(IntPtr intPtr, string sensorModel) {    lock (directorMap2) {     var gchandle = directorMap2[intPtr];     return ((IApplicationLicenseV2Proxy)gchandle.Target).isSensorDriverAllowed(sensorModel); }  }

  static private Type[] swigMethodTypes3 = new Type[] { };  static private global::System.Collections.Generic.Dictionary<IntPtr, GCHandle> directorMap3 = new global::System.Collections.Generic.Dictionary<IntPtr, GCHandle>();  [ObjCRuntime.MonoNativeFunctionWrapperAttribute()]
  public delegate int SwigDelegateIApplicationLicenseV2Proxy_3(IntPtr intPtr);
  /// <summary>
  /// The license type goes back to native code as its integer value.
  /// </summary>
  [ObjCRuntime.MonoPInvokeCallbackAttribute(typeof(SwigDelegateIApplicationLicenseV2Proxy_3))]
  private static int SwigDirectorgetLicenseType(IntPtr intPtr) {    lock (directorMap3) {     var gchandle = directorMap3[intPtr];     return (int)((IApplicationLicenseV2Proxy)gchandle.Target).getLicenseType(); }  }

  static private Type[] swigMethodTypes4 = new Type[] { typeof(string) };  static private global::System.Collections.Generic.Dictionary<IntPtr, GCHandle> directorMap4 = new global::System.Collections.Generic.Dictionary<IntPtr, GCHandle>();  [ObjCRuntime.MonoNativeFunctionWrapperAttribute()]
  public delegate string SwigDelegateIApplicationLicenseV2Proxy_4(IntPtr intPtr, string applicationId);
  [ObjCRuntime.MonoPInvokeCallbackAttribute(typeof(SwigDelegateIApplicationLicenseV2Proxy_4))]
  private static string SwigDirectorgetEncryptedLicense(IntPtr intPtr, string applicationId) {    lock (directorMap4) {     var gchandle = directorMap4[intPtr];     return ((IApplicationLicenseV2Proxy)gchandle.Target).getEncryptedLicense(applicationId); }  }

  static private Type[] swigMethodTypes5 = new Type[] { };  static private global::System.Collections.Generic.Dictionary<IntPtr, GCHandle> directorMap5 = new global::System.Collections.Generic.Dictionary<IntPtr, GCHandle>();  [ObjCRuntime.MonoNativeFunctionWrapperAttribute()]
  public delegate string SwigDelegateIApplicationLicenseV2Proxy_5(IntPtr intPtr);
  [ObjCRuntime.MonoPInvokeCallbackAttribute(typeof(SwigDelegateIApplicationLicenseV2Proxy_5))]
  private static string SwigDirectorgetBrimetoId(IntPtr intPtr) {    lock (directorMap5) {     var gchandle = directorMap5[intPtr];     return ((IApplicationLicenseV2Proxy)gchandle.Target).getBrimetoId(); }  }

  static private Type[] swigMethodTypes6 = new Type[] { typeof(ILicenseChangedEventListenerProxy) };  static private global::System.Collections.Generic.Dictionary<IntPtr, GCHandle> directorMap6 = new global::System.Collections.Generic.Dictionary<IntPtr, GCHandle>();  [ObjCRuntime.MonoNativeFunctionWrapperAttribute()]
  public delegate void SwigDelegateIApplicationLicenseV2Proxy_6(IntPtr intPtr, IntPtr listener);
  /// <summary>
  /// The incoming listener pointer is wrapped with cMemoryOwn false, so this temporary wrapper does
  /// not take ownership of the native listener.
  /// </summary>
  [ObjCRuntime.MonoPInvokeCallbackAttribute(typeof(SwigDelegateIApplicationLicenseV2Proxy_6))]
  private static void SwigDirectoraddLicenseFileChangedNotificationCallback(IntPtr intPtr, IntPtr listener) {    lock (directorMap6) {     var gchandle = directorMap6[intPtr];     ((IApplicationLicenseV2Proxy)gchandle.Target).addLicenseFileChangedNotificationCallback(new ILicenseChangedEventListenerProxy(listener, false)); }  }

  static private Type[] swigMethodTypes7 = new Type[] { typeof(ILicenseChangedEventListenerProxy) };  static private global::System.Collections.Generic.Dictionary<IntPtr, GCHandle> directorMap7 = new global::System.Collections.Generic.Dictionary<IntPtr, GCHandle>();  [ObjCRuntime.MonoNativeFunctionWrapperAttribute()]
  public delegate void SwigDelegateIApplicationLicenseV2Proxy_7(IntPtr intPtr, IntPtr listener);
  [ObjCRuntime.MonoPInvokeCallbackAttribute(typeof(SwigDelegateIApplicationLicenseV2Proxy_7))]
  private static void SwigDirectorremoveLicenseFileChangedNotificationCallback(IntPtr intPtr, IntPtr listener) {    lock (directorMap7) {     var gchandle = directorMap7[intPtr];     ((IApplicationLicenseV2Proxy)gchandle.Target).removeLicenseFileChangedNotificationCallback(new ILicenseChangedEventListenerProxy(listener, false)); }  }

  /// <summary>
  /// The delegates live in static fields, so they stay reachable for as long as native code may
  /// hold the function pointers made from them.
  /// </summary>
  static private SwigDelegateIApplicationLicenseV2Proxy_0 swigDelegate0 = new SwigDelegateIApplicationLicenseV2Proxy_0(SwigDirectorgetApplicationId);
  static private SwigDelegateIApplicationLicenseV2Proxy_1 swigDelegate1 = new SwigDelegateIApplicationLicenseV2Proxy_1(SwigDirectorgetHostSerialNumber);
  static private SwigDelegateIApplicationLicenseV2Proxy_2 swigDelegate2 = new SwigDelegateIApplicationLicenseV2Proxy_2(SwigDirectorisSensorDriverAllowed);
  static private SwigDelegateIApplicationLicenseV2Proxy_3 swigDelegate3 = new SwigDelegateIApplicationLicenseV2Proxy_3(SwigDirectorgetLicenseType);
  static private SwigDelegateIApplicationLicenseV2Proxy_4 swigDelegate4 = new SwigDelegateIApplicationLicenseV2Proxy_4(SwigDirectorgetEncryptedLicense);
  static private SwigDelegateIApplicationLicenseV2Proxy_5 swigDelegate5 = new SwigDelegateIApplicationLicenseV2Proxy_5(SwigDirectorgetBrimetoId);
  static private SwigDelegateIApplicationLicenseV2Proxy_6 swigDelegate6 = new SwigDelegateIApplicationLicenseV2Proxy_6(SwigDirectoraddLicenseFileChangedNotificationCallback);
  static private SwigDelegateIApplicationLicenseV2Proxy_7 swigDelegate7 = new SwigDelegateIApplicationLicenseV2Proxy_7(SwigDirectorremoveLicenseFileChangedNotificationCallback);
}

}
