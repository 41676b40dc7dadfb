/*
 * Lets managed code act as the native side's application license by subclassing this class and
 * overriding its four queries: application id, host serial number, whether a sensor model's driver
 * is allowed, and license type. The default constructor creates an owned native object and then
 * connects it. It records the instance through a weak handle in a separate static map for each
 * query the reflection check accepts, and passes all four static delegates to native code. A
 * native callback looks up the instance by native address in the matching map and calls its
 * virtual method. Disposing an owning instance deletes the native object and removes its entries
 * from all four maps.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IApplicationLicenseProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private GCHandle _gcHandle;

  public IApplicationLicenseProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IApplicationLicenseProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IApplicationLicenseProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IApplicationLicenseProxy(swigCPtr);
          // Runs while swigCPtr still holds the address that keys the entries, before it is zeroed
          // below.
          SwigDirectorDisconnect();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equals = false;
    if (obj is IApplicationLicenseProxy) {
      equals = (((IApplicationLicenseProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equals;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// The base getters and queries call the native implementation directly.
  /// </summary>
  public virtual string getApplicationId() {
    string ret = BrimetoSsiCommonPINVOKE.IApplicationLicenseProxy_getApplicationId(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getHostSerialNumber() {
    string ret = BrimetoSsiCommonPINVOKE.IApplicationLicenseProxy_getHostSerialNumber(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isSensorDriverAllowed(string sensorModel) {
    bool ret = BrimetoSsiCommonPINVOKE.IApplicationLicenseProxy_isSensorDriverAllowed(swigCPtr, sensorModel);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual LicenseTypeProxy getLicenseType() {
    // Native code returns the license type as an integer, which is cast to the enum here; the
    // callback below does the reverse cast.
    LicenseTypeProxy ret = (LicenseTypeProxy)BrimetoSsiCommonPINVOKE.IApplicationLicenseProxy_getLicenseType(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IApplicationLicenseProxy() : this(BrimetoSsiCommonPINVOKE.new_IApplicationLicenseProxy(), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    // Must come after native creation, because every map entry is keyed by the new native address.
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    // One weak handle is shared by every map entry, so the maps do not keep the instance alive.
    _gcHandle = GCHandle.Alloc(this, GCHandleType.Weak);
    // Each query has its own map and its own check, so registration is decided query by query.
    if (SwigDerivedClassHasMethod("getApplicationId", swigMethodTypes0)) {
      lock(directorMap0) {
        directorMap0.Add(swigCPtr.Handle, _gcHandle);
      }
    }
    if (SwigDerivedClassHasMethod("getHostSerialNumber", swigMethodTypes1)) {
      lock(directorMap1) {
        directorMap1.Add(swigCPtr.Handle, _gcHandle);
      }
    }
    if (SwigDerivedClassHasMethod("isSensorDriverAllowed", swigMethodTypes2)) {
      lock(directorMap2) {
        directorMap2.Add(swigCPtr.Handle, _gcHandle);
      }
    }
    if (SwigDerivedClassHasMethod("getLicenseType", swigMethodTypes3)) {
      lock(directorMap3) {
        directorMap3.Add(swigCPtr.Handle, _gcHandle);
      }
    }
    // All four delegates are handed over no matter which checks passed.
    BrimetoSsiCommonPINVOKE.IApplicationLicenseProxy_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3);
  }

  private void SwigDirectorDisconnect() {
    // Remove on an absent key leaves the map unchanged, so clearing all four needs no record of
    // which were registered.
    lock(directorMap0) {
      directorMap0.Remove(swigCPtr.Handle);
    }
    lock(directorMap1) {
      directorMap1.Remove(swigCPtr.Handle);
    }
    lock(directorMap2) {
      directorMap2.Remove(swigCPtr.Handle);
    }
    lock(directorMap3) {
      directorMap3.Remove(swigCPtr.Handle);
    }
  }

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
    // Accepts a method declared on this class or any subclass, taking the first instance method
    // whose name and parameter types match exactly. For getApplicationId the expected list is
    // empty, so only a parameterless overload qualifies.
    bool hasDerivedMethod = methodInfo != null && typeof(IApplicationLicenseProxy).IsAssignableFrom(methodInfo.DeclaringType);
    return hasDerivedMethod;
  }

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("GeneratedCodeQuality", "CA1707", Justification = "Required by SWIG")]

  [ObjCRuntime.MonoPInvokeCallback(typeof(SwigDelegateIApplicationLicenseProxy_0))]
  private static string SwigDirectorgetApplicationId(IntPtr intPtr) {
    lock (directorMap0) {
      // Finds the instance registered under this native address; the map's lock stays held during
      // the managed call, so connecting or disconnecting on this map waits for it to return.
      GCHandle handle = directorMap0[intPtr];
      return ((IApplicationLicenseProxy)handle.Target).getApplicationId();
    }
  }

  /// <summary>
  /// Held in a static field so the delegate stays reachable while native code keeps its function
  /// pointer.
  /// </summary>
  private static SwigDelegateIApplicationLicenseProxy_0 swigDelegate0 = new SwigDelegateIApplicationLicenseProxy_0(SwigDirectorgetApplicationId);

  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("GeneratedCodeQuality", "CA1707", Justification = "Required by SWIG")]

  [ObjCRuntime.MonoNativeFunctionWrapper]
  public delegate string SwigDelegateIApplicationLicenseProxy_0(IntPtr intPtr);

  /// <summary>
  /// Empty, so the matched method must take no parameters.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] {  };
  /// <summary>
  /// One entry per connected instance, keyed by native address and shared across all instances.
  /// </summary>
  private static global::System.Collections.Generic.Dictionary<IntPtr, GCHandle> directorMap0 = new global::System.Collections.Generic.Dictionary<IntPtr, GCHandle>();

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("GeneratedCodeQuality", "CA1707", Justification = "Required by SWIG")]

  [ObjCRuntime.MonoPInvokeCallback(typeof(SwigDelegateIApplicationLicenseProxy_1))]
  private static string SwigDirectorgetHostSerialNumber(IntPtr intPtr) {
    lock (directorMap1) {
      GCHandle handle = directorMap1[intPtr];
      // Calls the virtual getter, so a subclass override supplies the string returned to native
      // code.
      return ((IApplicationLicenseProxy)handle.Target).getHostSerialNumber();
    }
  }

  /// <summary>
  /// Kept reachable the same way as swigDelegate0.
  /// </summary>
  private static SwigDelegateIApplicationLicenseProxy_1 swigDelegate1 = new SwigDelegateIApplicationLicenseProxy_1(SwigDirectorgetHostSerialNumber);

  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("GeneratedCodeQuality", "CA1707", Justification = "Required by SWIG")]

  [ObjCRuntime.MonoNativeFunctionWrapper]
  public delegate string SwigDelegateIApplicationLicenseProxy_1(IntPtr intPtr);

  /// <summary>
  /// Also empty, for the parameterless getter.
  /// </summary>
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static global::System.Collections.Generic.Dictionary<IntPtr, GCHandle> directorMap1 = new global::System.Collections.Generic.Dictionary<IntPtr, GCHandle>();

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("GeneratedCodeQuality", "CA1707", Justification = "Required by SWIG")]

  [ObjCRuntime.MonoPInvokeCallback(typeof(SwigDelegateIApplicationLicenseProxy_2))]
  private static bool SwigDirectorisSensorDriverAllowed(IntPtr intPtr, string sensorModel) {
    lock (directorMap2) {
      GCHandle handle = directorMap2[intPtr];
      // The sensor model from native code is passed to the override as a managed string.
      return ((IApplicationLicenseProxy)handle.Target).isSensorDriverAllowed(sensorModel);
    }
  }

  private static SwigDelegateIApplicationLicenseProxy_2 swigDelegate2 = new SwigDelegateIApplicationLicenseProxy_2(SwigDirectorisSensorDriverAllowed);

  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("GeneratedCodeQuality", "CA1707", Justification = "Required by SWIG")]

  [ObjCRuntime.MonoNativeFunctionWrapper]
  public delegate bool SwigDelegateIApplicationLicenseProxy_2(IntPtr intPtr, string sensorModel);

  /// <summary>
  /// The method must take exactly one string parameter.
  /// </summary>
  private static Type[] swigMethodTypes2 = new Type[] { typeof(string) };
  private static global::System.Collections.Generic.Dictionary<IntPtr, GCHandle> directorMap2 = new global::System.Collections.Generic.Dictionary<IntPtr, GCHandle>();

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("GeneratedCodeQuality", "CA1707", Justification = "Required by SWIG")]

  [ObjCRuntime.MonoPInvokeCallback(typeof(SwigDelegateIApplicationLicenseProxy_3))]
  private static int SwigDirectorgetLicenseType(IntPtr intPtr) {
    lock (directorMap3) {
      GCHandle handle = directorMap3[intPtr];
      // Converts the enum result to the int that the native delegate returns.
      return (int)((IApplicationLicenseProxy)handle.Target).getLicenseType();
    }
  }

  private static SwigDelegateIApplicationLicenseProxy_3 swigDelegate3 = new SwigDelegateIApplicationLicenseProxy_3(SwigDirectorgetLicenseType);

  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("GeneratedCodeQuality", "CA1707", Justification = "Required by SWIG")]

  [ObjCRuntime.MonoNativeFunctionWrapper]
  public delegate int SwigDelegateIApplicationLicenseProxy_3(IntPtr intPtr);

  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static global::System.Collections.Generic.Dictionary<IntPtr, GCHandle> directorMap3 = new global::System.Collections.Generic.Dictionary<IntPtr, GCHandle>();

  /// <summary>
  /// Defines the attribute types applied to the callbacks and delegates above, so they resolve
  /// within this class.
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
