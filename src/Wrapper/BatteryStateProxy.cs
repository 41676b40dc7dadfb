/*
 * Battery levels 0 to 3; a zero default reads as BS_Unknown.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper;

public enum BatteryStateProxy
{
    BS_Unknown  = 0,
    BS_Ok       = 1,
    BS_Low      = 2,
    BS_Critical = 3
}
