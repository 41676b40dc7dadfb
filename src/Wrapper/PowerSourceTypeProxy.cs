/*
 * Power source kinds explicitly numbered 0 to 3.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper;

public enum PowerSourceTypeProxy
{
    PST_InternalBattery = 0,
    PST_RadioBattery    = 1,
    PST_ExternalPower   = 2,
    PST_GnssBasePower   = 3
}
