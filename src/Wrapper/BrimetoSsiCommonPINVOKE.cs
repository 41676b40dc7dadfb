/*
 * Connects native error reports to managed exceptions. A static constructor gives this module an
 * identifier, registers a setter for pending exceptions under it, and passes one managed delegate
 * per native exception kind to a matching registration function. The delegate types set the
 * signatures of those callbacks. Each starts with the source module identifier, and condition
 * flags arrive as ints.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {
using System;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;

public partial class BrimetoSsiCommonPINVOKE {
  public partial class SsiExceptionHelper {
    /// <summary>
    /// Runs once before the class is first used. The identifier and the exception setter are
    /// registered before any callback, so a native report that arrives afterwards can be routed by
    /// its identifier.
    /// </summary>
    static SsiExceptionHelper() {
      // A new object's hash code serves as the identifier. The object is kept in a field, so both
      // later calls get the same value for the rest of the run.
      _moduleIdentifier = new Object();
      SetModuleTypeIdentifier(_moduleIdentifier.GetHashCode());
      // Maps this identifier to SWIGPendingException.Set, so exceptions routed to this module are
      // handed there to be recorded as pending.
      AddExceptionSetter(_moduleIdentifier.GetHashCode(), new BrimetoSsiCommonPINVOKE.SsiExceptionHelper.SsiExceptionSetDelegate(BrimetoSsiCommonPINVOKE.SWIGPendingException.Set));
      SsiExceptionRegisterCallback(ssiDelegate);
      SsiGSMModemExceptionRegisterCallback(ssiGSMModemExceptionDelegate);
      SsiGnssQualityRequirementForCalibrationExceptionRegisterCallback(ssiGnssQualityRequirementForCalibrationExceptionDelegate);
      SsiInternetNotConnectedExceptionRegisterCallback(ssiInternetNotConnectedExceptionDelegate);
      SsiTiltCompensatorCalibrationExceptionRegisterCallback(ssiTiltCompensatorCalibrationExceptionDelegate);
      SsiInvalidCalibrationPositionExceptionRegisterCallback(ssiInvalidCalibrationPositionExceptionDelegate);
      SsiCalibrationResultExceptionRegisterCallback(ssiCalibrationResultExceptionDelegate);
    }

    /// <summary>
    /// The attribute marks the delegate for Mono's wrapping of native-to-managed callbacks.
    /// </summary>
    [ObjCRuntime.MonoNativeFunctionWrapper]
    public delegate void SsiExceptionDelegate(int sourceModuleIdentifier, string exceptionClass, string message, int errorCode);
    [ObjCRuntime.MonoNativeFunctionWrapper]
    public delegate void SsiGSMModemExceptionDelegate(int sourceModuleIdentifier, int isLinkDown, int isSimCardNotDetected, int isSimCardPinWrong, int isSimCardLocked);
    [ObjCRuntime.MonoNativeFunctionWrapper]
    public delegate void SsiInternetNotConnectedExceptionDelegate(int sourceModuleIdentifier);
    [ObjCRuntime.MonoNativeFunctionWrapper]
    public delegate void SsiGnssQualityRequirementForCalibrationExceptionDelegate(int sourceModuleIdentifier, int isInertialNavigationSystemDisabled, int isAntennaHeightInvalid, int isNumberOfSatellitesTooLow, int isSatelliteGeometryPoor, int isRTKNotIntialized,  int isImuNotAligned, int isPrecisionPoor, int isTiltOutOfRange, int isSensorRotationIncomplete, int isPositionInstable, int errorCode);
    public delegate void SsiTiltCompensatorCalibrationExceptionDelegate(int sourceModuleIdentifier, int servoTurnFailed, int isTiltOutOfRange, int isTiltNotStable, int errorCode);
    public delegate void SsiInvalidCalibrationPositionExceptionDelegate(int sourceModuleIdentifier, double verticalAngle, double distance, int isVerticalAngleOutOfRange, int isDistanceOutOfRange, int isTargetTooSmall, int isTargetEnvironmentDisturbed, int isInternalAccuracyOutOfRange, int isInstrumentUnstable, int isInstrumentTooMuchTilted, int isLaserSignalTooWeak, int isStrongAmbientLightDetected, int errorCode);
    public delegate void SsiCalibrationResultExceptionDelegate(int sourceModuleIdentifier, int isNewCollimationErrorAboveLimit, int isNewTrunnionAxisErrorAboveLimit, int isNewCrossHairOffsetAboveLimit, int errorCode);
    /// <summary>
    /// Signature of the setter registered in the static constructor; it receives an exception that
    /// has already been built.
    /// </summary>
    public delegate void SsiExceptionSetDelegate(Exception exception);
  }
}
}
