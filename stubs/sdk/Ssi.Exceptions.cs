// Stand-in for the SDK's Brimeto.Ssi exception types that the library throws (see README.md).
using System;

namespace Brimeto.Ssi
{
    /// <summary>A failure reported by the native driver, with its error code.</summary>
    public class SsiException : Exception
    {
        public SsiException(string message, int errorCode) : base(message)
        {
            ErrorCode = errorCode;
        }

        public int ErrorCode { get; }
    }

    public class GSMModemException : SsiException
    {
        public GSMModemException(bool isLinkDown, bool isSimCardNotDetected, bool isSimCardPinWrong, bool isSimCardLocked)
            : base("GSM modem failure.", 0)
        {
            IsLinkDown = isLinkDown;
            IsSimCardNotDetected = isSimCardNotDetected;
            IsSimCardPinWrong = isSimCardPinWrong;
            IsSimCardLocked = isSimCardLocked;
        }

        public bool IsLinkDown { get; }
        public bool IsSimCardNotDetected { get; }
        public bool IsSimCardPinWrong { get; }
        public bool IsSimCardLocked { get; }
    }

    public class InternetNotConnectedException : SsiException
    {
        public InternetNotConnectedException() : base("The internet is not connected.", 0)
        {
        }
    }

    public class GnssQualityRequirementForCalibrationException : SsiException
    {
        public GnssQualityRequirementForCalibrationException(bool isInertialNavigationSystemDisabled, bool isAntennaHeightInvalid,
            bool isNumberOfSatellitesTooLow, bool isSatelliteGeometryPoor, bool isRTKNotIntialized, bool isImuNotAligned,
            bool isPrecisionPoor, bool isTiltOutOfRange, bool isSensorRotationIncomplete, bool isPositionInstable, int errorCode)
            : base("The GNSS quality does not meet the calibration requirements.", errorCode)
        {
            IsInertialNavigationSystemDisabled = isInertialNavigationSystemDisabled;
            IsAntennaHeightInvalid = isAntennaHeightInvalid;
            IsNumberOfSatellitesTooLow = isNumberOfSatellitesTooLow;
            IsSatelliteGeometryPoor = isSatelliteGeometryPoor;
            IsRTKNotIntialized = isRTKNotIntialized;
            IsImuNotAligned = isImuNotAligned;
            IsPrecisionPoor = isPrecisionPoor;
            IsTiltOutOfRange = isTiltOutOfRange;
            IsSensorRotationIncomplete = isSensorRotationIncomplete;
            IsPositionInstable = isPositionInstable;
        }

        public bool IsInertialNavigationSystemDisabled { get; }
        public bool IsAntennaHeightInvalid { get; }
        public bool IsNumberOfSatellitesTooLow { get; }
        public bool IsSatelliteGeometryPoor { get; }
        public bool IsRTKNotIntialized { get; }
        public bool IsImuNotAligned { get; }
        public bool IsPrecisionPoor { get; }
        public bool IsTiltOutOfRange { get; }
        public bool IsSensorRotationIncomplete { get; }
        public bool IsPositionInstable { get; }
    }

    public class TiltCompensatorCalibrationException : SsiException
    {
        public TiltCompensatorCalibrationException(bool servoTurnFailed, bool isTiltOutOfRange, bool isTiltNotStable, int errorCode)
            : base("The tilt compensator calibration failed.", errorCode)
        {
            ServoTurnFailed = servoTurnFailed;
            IsTiltOutOfRange = isTiltOutOfRange;
            IsTiltNotStable = isTiltNotStable;
        }

        public bool ServoTurnFailed { get; }
        public bool IsTiltOutOfRange { get; }
        public bool IsTiltNotStable { get; }
    }

    public class InvalidCalibrationPositionException : SsiException
    {
        public InvalidCalibrationPositionException(double verticalAngle, double distance, bool isVerticalAngleOutOfRange,
            bool isDistanceOutOfRange, bool isTargetTooSmall, bool isTargetEnvironmentDisturbed, bool isInternalAccuracyOutOfRange,
            bool isInstrumentUnstable, bool isInstrumentTooMuchTilted, bool isLaserSignalTooWeak, bool isStrongAmbientLightDetected,
            int errorCode)
            : base("The calibration position is invalid.", errorCode)
        {
            VerticalAngle = verticalAngle;
            Distance = distance;
            IsVerticalAngleOutOfRange = isVerticalAngleOutOfRange;
            IsDistanceOutOfRange = isDistanceOutOfRange;
            IsTargetTooSmall = isTargetTooSmall;
            IsTargetEnvironmentDisturbed = isTargetEnvironmentDisturbed;
            IsInternalAccuracyOutOfRange = isInternalAccuracyOutOfRange;
            IsInstrumentUnstable = isInstrumentUnstable;
            IsInstrumentTooMuchTilted = isInstrumentTooMuchTilted;
            IsLaserSignalTooWeak = isLaserSignalTooWeak;
            IsStrongAmbientLightDetected = isStrongAmbientLightDetected;
        }

        public double VerticalAngle { get; }
        public double Distance { get; }
        public bool IsVerticalAngleOutOfRange { get; }
        public bool IsDistanceOutOfRange { get; }
        public bool IsTargetTooSmall { get; }
        public bool IsTargetEnvironmentDisturbed { get; }
        public bool IsInternalAccuracyOutOfRange { get; }
        public bool IsInstrumentUnstable { get; }
        public bool IsInstrumentTooMuchTilted { get; }
        public bool IsLaserSignalTooWeak { get; }
        public bool IsStrongAmbientLightDetected { get; }
    }

    public class CalibrationResultException : SsiException
    {
        public CalibrationResultException(bool isNewCollimationErrorAboveLimit, bool isNewTrunnionAxisErrorAboveLimit,
            bool isNewCrossHairOffsetAboveLimit, int errorCode)
            : base("The calibration result is above its limits.", errorCode)
        {
            IsNewCollimationErrorAboveLimit = isNewCollimationErrorAboveLimit;
            IsNewTrunnionAxisErrorAboveLimit = isNewTrunnionAxisErrorAboveLimit;
            IsNewCrossHairOffsetAboveLimit = isNewCrossHairOffsetAboveLimit;
        }

        public bool IsNewCollimationErrorAboveLimit { get; }
        public bool IsNewTrunnionAxisErrorAboveLimit { get; }
        public bool IsNewCrossHairOffsetAboveLimit { get; }
    }
}
