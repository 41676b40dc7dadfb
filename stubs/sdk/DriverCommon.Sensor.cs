// Stand-in for the SDK's Brimeto.Ssi.DriverCommon sensor types that the library uses (see README.md).
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.Connection;

namespace Brimeto.Ssi.DriverCommon
{
    /// <summary>A sensor as the application sees it: connection, and the feature interfaces it offers.</summary>
    public interface ISensor : IDisposable
    {
        event EventHandler<ConnectionStateChangedEventArgs> ConnectionStateChanged;

        ConnectionState ConnectionState { get; }

        ConnectionSettings ConnectionSettings { get; }

        IEnumerable<ConnectionType> ListSupportedConnectionTypes();

        IEnumerable<DisconnectMode> ListSupportedDisconnectModes();

        IEnumerable<ConnectionParameterType> ListSupportedConnectionParameterTypes(ConnectionType connectionType);

        IConnectionParameter CreateConnectionParameter(ConnectionParameterType connectionParameterType);

        void Connect(ConnectionSettings connectionSettings);

        void CancelConnect();

        void Disconnect();

        void Disconnect(DisconnectMode disconnectMode);

        IEnumerable<InterfaceType> ListSupportedInterfaceTypes();

        bool IsSupported<T>() where T : class;

        T GetInterface<T>() where T : class;
    }

    /// <summary>Base of every sensor a driver creates.</summary>
    public abstract class SensorBase : ISensor
    {
        /// <summary>The feature interface types and the InterfaceType each one is listed as.</summary>
        private static readonly Dictionary<Type, InterfaceType> _interfaceTypes = new Dictionary<Type, InterfaceType>
        {
            { typeof(global::Brimeto.Ssi.Interfaces.SensorProperties.ISsiSensorProperties), InterfaceType.SensorProperties },
            { typeof(global::Brimeto.Ssi.Interfaces.SensorName.ISsiSensorName), InterfaceType.SensorName },
            { typeof(global::Brimeto.Ssi.Interfaces.InstrumentAccuracies.ISsiInstrumentAccuracies), InterfaceType.InstrumentAccuracies },
            { typeof(global::Brimeto.Ssi.Interfaces.StartupConfiguration.ISsiStartupConfiguration), InterfaceType.StartupConfiguration },
            { typeof(global::Brimeto.Ssi.Interfaces.WifiConfiguration.ISsiWifiConfiguration), InterfaceType.WifiConfiguration },
            { typeof(global::Brimeto.Ssi.Interfaces.FirmwareUpdate.ISsiFirmwareUpdateBeta), InterfaceType.FirmwareUpdate },
            { typeof(global::Brimeto.Ssi.Interfaces.Authentication.ISsiAuthentication), InterfaceType.Authentication },
            { typeof(global::Brimeto.Ssi.Interfaces.Power.ISsiPower), InterfaceType.Power },
            { typeof(global::Brimeto.Ssi.Interfaces.Calibration.ISsiCalibration), InterfaceType.Calibration },
            { typeof(global::Brimeto.Ssi.Interfaces.Subscriptions.ISsiSubscriptions), InterfaceType.Subscriptions },
            { typeof(global::Brimeto.Ssi.Interfaces.Diagnostics.ISsiDiagnostics), InterfaceType.Diagnostics },
        };

        protected SensorBase()
        {
        }

        public abstract event EventHandler<ConnectionStateChangedEventArgs> ConnectionStateChanged;

        public abstract ConnectionState ConnectionState { get; }

        /// <summary>The settings of the last Connect.</summary>
        public ConnectionSettings ConnectionSettings { get; protected set; }

        protected abstract Logger Logger { get; }

        public abstract IEnumerable<ConnectionType> ListSupportedConnectionTypes();

        public abstract IEnumerable<DisconnectMode> ListSupportedDisconnectModes();

        public abstract IEnumerable<ConnectionParameterType> ListSupportedConnectionParameterTypes(ConnectionType connectionType);

        public abstract IConnectionParameter CreateConnectionParameter(ConnectionParameterType connectionParameterType);

        public abstract void Connect(ConnectionSettings connectionSettings);

        public abstract void CancelConnect();

        public abstract void Disconnect();

        public abstract void Disconnect(DisconnectMode disconnectMode);

        public abstract IEnumerable<InterfaceType> ListSupportedInterfaceTypes();

        public abstract T GetInterface<T>() where T : class;

        /// <summary>True when T is a feature interface whose InterfaceType the sensor lists.</summary>
        public bool IsSupported<T>() where T : class
        {
            return _interfaceTypes.TryGetValue(typeof(T), out InterfaceType interfaceType)
                && ListSupportedInterfaceTypes().Contains(interfaceType);
        }

        public void ErrorLog(string source, Exception exception, string message)
        {
            Logger?.Error(source, exception, message);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected abstract void Dispose(bool disposing);
    }
}
