/*
 * Calibration result kinds numbered 0 to 4 by position; inserting a member renumbers the later
 * ones.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper;

public enum CalibrationResultTypeProxy
{
    CRT_CollimationError               = 0,
    CRT_TrunnionAxisError,
    CRT_GreenHighPowerLaserCollimationError,
    CRT_ImuCenteringAlignmentError,
    CRT_AutoFocusOffset
}
