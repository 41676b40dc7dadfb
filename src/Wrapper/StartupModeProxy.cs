/*
 * Startup modes explicitly numbered 0 to 5, with SM_Survey as the zero default.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper;

public enum StartupModeProxy
{
    SM_Survey         = 0,
    SM_Monitoring     = 1,
    SM_AutoLevel      = 2,
    SM_AutoStart      = 3,
    SM_MachineControl = 4,
    SM_RemoteAccess   = 5,
}
