/*
 * Focus modes 0 to 3, with FM_Manual as the zero default.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper;

public enum FocusModeProxy
{
    FM_Manual    = 0,
    FM_Automatic,
    FM_Overview,
    FM_Detail
}
