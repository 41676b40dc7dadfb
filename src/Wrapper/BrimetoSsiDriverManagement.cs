namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {
public class BrimetoSsiDriverManagement {
  public BrimetoSsiDriverManagement() {
  }

  /// <summary>
  /// The native driver manager is a single instance that native code keeps; the wrapper does not
  /// own it, so disposing it never deletes the manager. A zero pointer yields null.
  /// </summary>
  public static IDriverManagerProxy getDriverManagerInstance() {
    global::System.IntPtr cPtr = BrimetoSsiCommonPINVOKE.getDriverManagerInstance();
    IDriverManagerProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new IDriverManagerProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
