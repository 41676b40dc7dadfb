/*
 * A single accuracy type; IAT_TotalStation is 0 and also the default.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper;

public enum InstrumentAccuracyTypeProxy
{
    IAT_TotalStation          = 0
}
