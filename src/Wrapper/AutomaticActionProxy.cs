/*
 * Six automatic actions as proxy values, explicitly numbered 0 through 5.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper;

public enum AutomaticActionProxy
{
    AA_ChangeFace       = 0,
    AA_Measure          = 1,
    AA_AimToTarget      = 2,
    AA_CalibrateTilt    = 3,
    AA_Initiate         = 4,
    AA_ApplyResult      = 5
}
