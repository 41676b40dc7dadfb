/*
 * Streaming states with implicit values 0 to 3; the zero default is SS_Starting.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper;

public enum StreamingStateProxy
{
    SS_Starting,
    SS_Streaming,
    SS_Stopping,
    SS_NotStreaming
}
