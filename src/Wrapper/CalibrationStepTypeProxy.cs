/*
 * Calibration step kinds by position: manual 0, automatic 1, result 2.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper;

public enum CalibrationStepTypeProxy
{
    CST_Manual     = 0,
    CST_Automatic,
    CST_Result,
}
