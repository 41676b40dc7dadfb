/*
 * Six manual actions with explicit values 0 to 5.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper;

public enum ManualActionProxy
{
    MA_AimToTarget    = 0,
    MA_Rotate3D       = 1,
    MA_Rotate         = 2,
    MA_MeasureLoop    = 3,
    MA_ChangePosition = 4,
    MA_AdjustFocus    = 5
}
