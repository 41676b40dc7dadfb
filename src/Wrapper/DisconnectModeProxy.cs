/*
 * Disconnect modes 0 to 3; the zero default is DM_KeepRunning.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper;

public enum DisconnectModeProxy
{
    DM_KeepRunning        = 0,
    DM_Restart,
    DM_ShutDown,
    DM_RestartCommunication
}
