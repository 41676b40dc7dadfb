/*
 * Calibration kinds numbered by position from CT_CompensatorCalibration at 0, ending in an
 * explicit CT_None.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper;

public enum CalibrationTypeProxy
{
    CT_CompensatorCalibration      = 0,
    CT_AutolockCalibration,
    CT_AutolockAutomaticCalibration,
    CT_AutolockAutomaticCalibrationReset,
    CT_CollimationErrorCalibration,
    CT_TrunnionAxisErrorCalibration,
    CT_CollimationAndTrunnionAxisErrorCalibration,
    CT_GreenHighPowerLaserCalibration,
    CT_TiltSensorCalibration,
    CT_MagnetometerCalibration,
    CT_MagnetometerAllignment,
    CT_BiasCalibration,
    CT_MechanicalMisalignmentCalibration,
    CT_MechanicalMisalignmentCalibrationReset,
    CT_FieldCalibrationAutomatic,
    CT_AutoFocusCalibration,
    CT_CameraCalibrationAutomatic,
    CT_CameraCalibrationAutomaticReset,
    CT_LaserCalibration,
    CT_LaserFocusCalibration,
    CT_SystemCalibrationReport,

    /// <summary>
    /// The 21 members above take 0 through 20, so 21 follows CT_SystemCalibrationReport directly. A
    /// member inserted above would silently share 21 with CT_None, since C# allows duplicate enum
    /// values.
    /// </summary>
    CT_None = 21
}
