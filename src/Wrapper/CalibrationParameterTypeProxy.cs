/*
 * Only the first value is explicit; the other two follow as 1 and 2.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper;

public enum CalibrationParameterTypeProxy
{
    CPT_IgnoreWarning   = 0,
    CPT_CameraInformation ,
    CPT_ReportFilePath,
}
