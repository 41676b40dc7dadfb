/*
 * Correction value kinds numbered 0 to 5 by position, starting at IT_OpticalCollimation.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper;

public enum CorrectionValueTypeProxy
{
    IT_OpticalCollimation                = 0,
    IT_TrunnionAxisError,
    IT_TrackerCollimation,
    IT_GreenHighPowerLaserCollimationError,
    IT_TiltOffset,
    IT_ImuCenteringAlignmentError
}
