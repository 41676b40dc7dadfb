using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge
{
    /// <summary>
    /// Contains the mapping between the DriverCommon.InterfaceType and the native SsiInterfaceTypeProxy
    /// for every feature that ProxySensor.GetInterface hands out. Derived drivers may pass their own map.
    /// </summary>
    public class InterfaceTypeMap : MappingTable<InterfaceTypeMap, InterfaceType, SsiInterfaceTypeProxy>
    {
        protected override void Fill()
        {
            Add(InterfaceType.SensorProperties, SsiInterfaceTypeProxy.IT_SsiSensorProperties);
            Add(InterfaceType.SensorName, SsiInterfaceTypeProxy.IT_SsiSensorName);
            Add(InterfaceType.InstrumentAccuracies, SsiInterfaceTypeProxy.IT_SsiInstrumentAccuracies);
            Add(InterfaceType.StartupConfiguration, SsiInterfaceTypeProxy.IT_SsiStartupConfiguration);
            Add(InterfaceType.WifiConfiguration, SsiInterfaceTypeProxy.IT_SsiWifiConfiguration);
            // The managed firmware update interface is backed by the native IT_SsiFirmwareUpdate.
            Add(InterfaceType.FirmwareUpdate, SsiInterfaceTypeProxy.IT_SsiFirmwareUpdate);
            Add(InterfaceType.Authentication, SsiInterfaceTypeProxy.IT_SsiAuthentication);
            Add(InterfaceType.Power, SsiInterfaceTypeProxy.IT_SsiPower);
            Add(InterfaceType.Calibration, SsiInterfaceTypeProxy.IT_SsiCalibration);
            Add(InterfaceType.Subscriptions, SsiInterfaceTypeProxy.IT_SsiSubscriptions);
            Add(InterfaceType.Diagnostics, SsiInterfaceTypeProxy.IT_SsiDiagnostics);
        }
    }
}
