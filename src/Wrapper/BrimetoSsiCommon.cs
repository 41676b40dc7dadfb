/*
 * Holds a constant read once from native code at type initialization.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {
public class BrimetoSsiCommon {
  public BrimetoSsiCommon() {
  }

  public readonly static double INVALID_RADIAN = BrimetoSsiCommonPINVOKE.INVALID_RADIAN_get();

}

}
