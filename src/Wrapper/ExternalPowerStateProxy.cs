/*
 * External power states 0 to 2; a zero default reads as EPS_Unknown.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper;

public enum ExternalPowerStateProxy
{
    EPS_Unknown  = 0,
    EPS_Ok       = 1,
    EPS_Critical = 2
}
