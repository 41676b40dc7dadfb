/*
 * Calibration progress states with implicit values 0 through 5; the zero default is CS_Idle.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper;

public enum CalibrationStateProxy
{
    CS_Idle,
    CS_Prepare,
    CS_WaitForConfirm,
    CS_Canceled,
    CS_Running,
    CS_Complete
}
