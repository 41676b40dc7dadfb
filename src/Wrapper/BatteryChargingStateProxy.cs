/*
 * Charging states 0 to 2; a zero default reads as BCS_NotSupported.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper;

public enum BatteryChargingStateProxy
{
    BCS_NotSupported = 0,
    BCS_Charging     = 1,
    BCS_NotCharging  = 2
}
