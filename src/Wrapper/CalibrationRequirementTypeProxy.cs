/*
 * Two calibration requirement kinds, numbered 0 and 1 by position.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper
{

    public enum CalibrationRequirementTypeProxy
    {
        CalibrationRequirement_VertialAngle = 0,
        CalibrationRequirement_SlopeDistance,
    }

}
