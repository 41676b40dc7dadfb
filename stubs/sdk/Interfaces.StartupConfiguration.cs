// Stand-in for the SDK's startup configuration feature types (Interfaces.StartupConfiguration, DriverCommon.Interfaces.StartupConfiguration) (see README.md).
using System.Collections.Generic;
using Brimeto.Ssi.DriverCommon;

namespace Brimeto.Ssi.Interfaces.StartupConfiguration
{
    public enum StartupMode
    {
        SurveyMode,
        MonitoringMode,
        AutoStart,
        AutoLevel,
        MachineControl,
        RemoteAccess
    }

    public interface ISsiStartupConfiguration : ISsiInterface
    {
        IEnumerable<StartupMode> ListSupportedStartupModes();

        StartupMode GetStartupMode();

        void SetStartupMode(StartupMode startupMode);
    }
}

namespace Brimeto.Ssi.DriverCommon.Interfaces.StartupConfiguration
{
    using global::Brimeto.Ssi.Interfaces.StartupConfiguration;

    public abstract class SsiStartupConfigurationBase : ISsiStartupConfiguration
    {
        public abstract IEnumerable<StartupMode> ListSupportedStartupModes();

        public abstract StartupMode GetStartupMode();

        public abstract void SetStartupMode(StartupMode startupMode);
    }
}
