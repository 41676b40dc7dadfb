/*
 * Serial line events 0 to 5, with SE_NONE as the zero default.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper;

public enum SerialEventProxy
{
    SE_NONE  = 0,
    SE_BREAK = 1,
    SE_CTS   = 2,
    SE_DSR   = 3,
    SE_DCD   = 4,
    SE_RING  = 5
}
