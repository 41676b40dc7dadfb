using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverProxy.Common.Bridge.Connection;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge
{
    public abstract class ProxySensor : SensorBase
    {
        /// <summary>
        /// Stores the reference to the DriverProxy needed for calling back into Managed Code
        /// </summary>
        private readonly IDriverProxy _driverProxy;

        /// <summary>
        /// Stores the reference to the SensorProxy object within the C++ code representing the physical sensor to which this C# class is connected.
        /// </summary>
        protected ISensorProxy _sensorProxy;

        /// <summary>
        /// Sotres the latest ConnectionSettingsProxy for being passed to native code as a parameter.
        /// </summary>
        /// <remarks>
        /// As soon as this class gets information about connections (ConnectionSettings) from the base on *.managed side,
        /// this variable of type ConnectionSettingsProxy writes the reference into a non-variable member and
        /// passes it into the native C++ layer. 
        /// </remarks>
        private ConnectionSettingsProxy _storedSettingsProxy;

        public sealed override event EventHandler<ConnectionStateChangedEventArgs> ConnectionStateChanged
        {
            add
            {
                // Every add and remove goes through the container, which registers the native
                // listener with the sensor proxy. The event is sealed so subclasses cannot bypass
                // this path.
                _connectionStateChangedListenerProxies.Add(value);
                // The sensor reference is set again on each add, so event args always carry this
                // sensor as their source.
                _connectionStateChangedListenerProxies.GetListener().SetSensor(this);
            }
            remove
            {
                _connectionStateChangedListenerProxies.Remove(value);
            }
        }

        /// <summary>
        /// Stores the interfaces.
        /// </summary>
        protected readonly Dictionary<Type, ISsiInterface> _interfaceDictionary = new Dictionary<Type, ISsiInterface>();

        /// <summary>
        /// Stores the figure out which InterfaceTypeProxy belongs to the InterfaceType given.
        /// </summary>
        private readonly InterfaceTypeMap _interfaceTypeMap = InterfaceTypeMap.Map;

        /// <summary>
        /// Make sure that ProxySensor.Connect() is synchronized with the outside world.
        /// </summary>
        private readonly object _synchronizationObject = new object();

        /// <summary>
        /// Containter that is responsible for storing and delegating the added listeners to the native code.
        /// </summary>
        private readonly ListenerBridgeContainer<ConnectionStateChangedEventArgs, ConnectionStateChangedListenerProxy> _connectionStateChangedListenerProxies;

        /// <summary>
        /// Initializes a new instance of the ProxySensor class.
        /// Uses a default map created from MappingTable.Fill(). 
        /// </summary>
        /// <remarks>
        /// This method is usually called by the managed swig code. Use SensorProxyFactory.CreateSensor() to create a new Sensor.
        /// </remarks>
        /// <param name="driverProxy">The DriverProxy.</param>
        protected ProxySensor(IDriverProxy driverProxy)
        {
            // The driver proxy must be set first; the logger and the native sensor are both
            // obtained from it.
            _driverProxy = driverProxy;
            Logger = new Logger(_driverProxy.getDriverInformation().getLicenseName());

            // Instantiate the real sensor in the C# world (based on the beta-type, which means it implements lots of interfaces, 
            // with all of the support interfaces re-directing back into the C# code).
            _sensorProxy = _driverProxy.createSensor();

            // Needs _sensorProxy, so it must come after createSensor.
            _connectionStateChangedListenerProxies = new ListenerBridgeContainer<ConnectionStateChangedEventArgs, ConnectionStateChangedListenerProxy>(this, _sensorProxy.addConnectionStateChangedListener, _sensorProxy.removeConnectionStateChangedListener);
        }

        protected override Logger Logger { get; }

        /// <summary>
        /// Initializes a new instance of the ProxySensor class using the given interface type map.
        /// </summary>
        /// <param name="driverProxy">The DriverProxy.</param>
        /// <param name="interfaceTypeMap">Map between the interface types and the native interface types.</param>
        protected ProxySensor(IDriverProxy driverProxy, InterfaceTypeMap interfaceTypeMap)
        {
            _driverProxy = driverProxy;
            _sensorProxy = _driverProxy.createSensor();
            _interfaceTypeMap = interfaceTypeMap;
            Logger = new Logger(_driverProxy.getDriverInformation().getLicenseName());

            // The null-conditional calls let listener add and remove after Dispose has nulled
            // _sensorProxy do nothing instead of throwing. The other constructor binds the method
            // groups directly, so it captures the proxy instance created at construction.
            _connectionStateChangedListenerProxies = new ListenerBridgeContainer<ConnectionStateChangedEventArgs, ConnectionStateChangedListenerProxy>(
                this,
                listener => { _sensorProxy?.addConnectionStateChangedListener(listener); },
                listener => { _sensorProxy?.removeConnectionStateChangedListener(listener); });
        }

        /// <summary>
        /// Checks if the sensor proxy is not null.
        /// It disposes of the sensor proxy.
        /// It sets the sensor proxy to null.
        /// </summary>
        /// <param name="disposing">Bool value indicating whether the object should be disposed.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Only the disposing path releases the native sensor; the finalizer path does
                // nothing here. After this, every member that reads _sensorProxy will throw except
                // the listener lambdas from the second constructor.
                _driverProxy.destroySensor(_sensorProxy);
                _sensorProxy = null;
            }
        }

        /// <summary>
        /// Gets the current connection state.
        /// </summary>
        public override ConnectionState ConnectionState => Connection.ConnectionStateMap.Map.MapValueToKey(_sensorProxy.getConnectionState());

        /// <summary>
        /// Lists the supported connection types.
        /// The mapper obtains the relevant connection type from the native library and returns the connection type.
        /// </summary>
        public override IEnumerable<ConnectionType> ListSupportedConnectionTypes()
        {
            ConnectionTypeVector nativeConnectionTypes = _sensorProxy.listSupportedConnectionTypes();
            foreach (ConnectionTypeProxy nativeConnectionType in nativeConnectionTypes)
            {
                // Native types with no managed entry in ConnectionTypeMap are skipped silently,
                // not reported as errors.
                if (!ConnectionTypeMap.Map.HasKeyForValue(nativeConnectionType)) { continue; }

                yield return ConnectionTypeMap.Map.MapValueToKey(nativeConnectionType);
            }
        }

        /// <summary>
        /// List the supported disconnect modes.
        /// </summary>
        public override IEnumerable<DisconnectMode> ListSupportedDisconnectModes()
        {
            DisconnectModeVector nativeDisconnectModes = _sensorProxy.listSupportedDisconnectModes();

            foreach (DisconnectModeProxy nativeDisconnectMode in nativeDisconnectModes)
            {
                // Unlike the connection-type list, there is no HasKeyForValue filter here, so an
                // unmapped native mode is not skipped.
                yield return DisconnectModeMap.Map.MapValueToKey(nativeDisconnectMode);
            }
        }

        /// <summary>
        /// Lists the supported connection parameter types.
        /// </summary>
        /// <exception cref="System.ArgumentException">
        /// connectionType is not supported via ListSupportedConnectionTypes
        /// </exception>
        /// <param name="connectionType">Type of the connection.</param>
        public override IEnumerable<ConnectionParameterType> ListSupportedConnectionParameterTypes(ConnectionType connectionType)
        {
            // The first check rejects managed types with no native equivalent. The second rejects
            // types this particular sensor does not list. Because this is an iterator, neither
            // exception is raised until enumeration starts.
            if (!ConnectionTypeMap.Map.HasValueForKey(connectionType)) { throw new ArgumentException("Unsupported Connection Type"); }

            ConnectionTypeProxy connectionTypeProxy = ConnectionTypeMap.Map.MapKeyToValue(connectionType);
            if (!_sensorProxy.listSupportedConnectionTypes().Contains(connectionTypeProxy)) { throw new ArgumentException("Unsupported Connection Type"); }

            ConnectionParameterTypeVector nativeConnectionParameterTypes = _sensorProxy.listSupportedConnectionParameterTypes(connectionTypeProxy);
            foreach (ConnectionParameterTypeProxy nativeConnectionParameterType in nativeConnectionParameterTypes)
            {
                if (ConnectionParameterTypeMap.Map.HasKeyForValue(nativeConnectionParameterType))
                {
                    yield return ConnectionParameterTypeMap.Map.MapValueToKey(nativeConnectionParameterType);
                }
            }
        }

        /// <summary>
        /// Implementation of the GetInterface method.
        /// </summary>
        /// <returns>The queried Interface. Might be null if the interface is not supported.</returns>
        /// <remarks>
        /// The implementation uses a <see cref="Dictionary{Key,Value}"/> named "_interfaceDictionary" to cache already queried interfaces.
        /// Every time the method is called a dictionary lookup is done. If the interface is not already in the dictionary, it is inserted and returned.
        /// Every call to this method with the same type T will get exactly the same object returned.
        /// As this dictionary is cleared every time a <see cref="Connect"/> or <see cref="Disconnect"/> is called, it is guaranteed that you are getting an up-to-date interface after every call with the latest connections.
        /// </remarks>
        public override T GetInterface<T>()
        {
            // The cache is only valid for the current connection, so interfaces are handed out
            // only while Connected. This reads the native connection state on every call.
            if (ConnectionState != ConnectionState.Connected) { throw new NotConnectedException(); }

            // An unsupported T returns null before the cache is touched, so no null entry is
            // stored for it here.
            if (!IsSupported<T>()) { return null; }

            // Checking the cache, creating the wrapper and inserting it all happen under one lock,
            // so two threads asking for the same T get the same wrapper object. Connect,
            // CancelConnect and Disconnect take this same lock to clear the cache.
            lock (_interfaceDictionary)
            {
                if (!_interfaceDictionary.ContainsKey(typeof(T)))
                {
                    // Each supported type is matched exactly by typeof, not by assignability. A
                    // feature type added to IsSupported also needs its own branch here, or it
                    // falls through to the cached null below.
                    if (typeof(T) == typeof(global::Brimeto.Ssi.Interfaces.SensorProperties.ISsiSensorProperties))
                    {
                        Features.SensorProperties.SsiSensorProperties ssiSensorProperties = new Features.SensorProperties.SsiSensorProperties(this, _sensorProxy.getInterface(SsiInterfaceTypeProxy.IT_SsiSensorProperties));
                        _interfaceDictionary.Add(typeof(global::Brimeto.Ssi.Interfaces.SensorProperties.ISsiSensorProperties), ssiSensorProperties);
                        return ssiSensorProperties as T;
                    }

                    if (typeof(T) == typeof(global::Brimeto.Ssi.Interfaces.SensorName.ISsiSensorName))
                    {
                        Features.SensorName.SsiSensorName ssiSensorName = new Features.SensorName.SsiSensorName(this, _sensorProxy.getInterface(SsiInterfaceTypeProxy.IT_SsiSensorName));
                        _interfaceDictionary.Add(typeof(global::Brimeto.Ssi.Interfaces.SensorName.ISsiSensorName), ssiSensorName);
                        return ssiSensorName as T;
                    }

                    if (typeof(T) == typeof(global::Brimeto.Ssi.Interfaces.Power.ISsiPower))
                    {
                        Features.Power.SsiPower ssiPower = new Features.Power.SsiPower(this, _sensorProxy.getInterface(SsiInterfaceTypeProxy.IT_SsiPower));
                        _interfaceDictionary.Add(typeof(global::Brimeto.Ssi.Interfaces.Power.ISsiPower), ssiPower);
                        return ssiPower as T;
                    }

                    if (typeof(T) == typeof(global::Brimeto.Ssi.Interfaces.Calibration.ISsiCalibration))
                    {
                        Features.Calibration.SsiCalibration ssiCalibration = new Features.Calibration.SsiCalibration(this, _sensorProxy.getInterface(SsiInterfaceTypeProxy.IT_SsiCalibration));
                        _interfaceDictionary.Add(typeof(global::Brimeto.Ssi.Interfaces.Calibration.ISsiCalibration), ssiCalibration);
                        return ssiCalibration as T;
                    }

                    if (typeof(T) == typeof(global::Brimeto.Ssi.Interfaces.Subscriptions.ISsiSubscriptions))
                    {
                        Features.Subscriptions.SsiSubscriptions ssiSubscription = new Features.Subscriptions.SsiSubscriptions(this, _sensorProxy.getInterface(SsiInterfaceTypeProxy.IT_SsiSubscriptions));
                        _interfaceDictionary.Add(typeof(global::Brimeto.Ssi.Interfaces.Subscriptions.ISsiSubscriptions), ssiSubscription);
                        return ssiSubscription as T;
                    }

                    if (typeof(T) == typeof(global::Brimeto.Ssi.Interfaces.Diagnostics.ISsiDiagnostics))
                    {
                        Features.Diagnostics.SsiDiagnostics ssiDiagnostics = new Features.Diagnostics.SsiDiagnostics(this, _sensorProxy.getInterface(SsiInterfaceTypeProxy.IT_SsiDiagnostics));
                        _interfaceDictionary.Add(typeof(global::Brimeto.Ssi.Interfaces.Diagnostics.ISsiDiagnostics), ssiDiagnostics);
                        return ssiDiagnostics as T;
                    }

                    if (typeof(T) == typeof(global::Brimeto.Ssi.Interfaces.FirmwareUpdate.ISsiFirmwareUpdateBeta))
                    {
                        // The managed type is ISsiFirmwareUpdateBeta, but it is backed by the
                        // native IT_SsiFirmwareUpdate interface.
                        Features.FirmwareUpdateBeta.SsiFirmwareUpdateBeta ssiFirmwareUpdateBeta = new Features.FirmwareUpdateBeta.SsiFirmwareUpdateBeta(this, _sensorProxy.getInterface(SsiInterfaceTypeProxy.IT_SsiFirmwareUpdate));
                        _interfaceDictionary.Add(typeof(global::Brimeto.Ssi.Interfaces.FirmwareUpdate.ISsiFirmwareUpdateBeta), ssiFirmwareUpdateBeta);
                        return ssiFirmwareUpdateBeta as T;
                    }

                    if (typeof(T) == typeof(global::Brimeto.Ssi.Interfaces.Authentication.ISsiAuthentication))
                    {
                        Features.Authentication.SsiAuthentication ssiAuthentication = new Features.Authentication.SsiAuthentication(this, _sensorProxy.getInterface(SsiInterfaceTypeProxy.IT_SsiAuthentication));
                        _interfaceDictionary.Add(typeof(global::Brimeto.Ssi.Interfaces.Authentication.ISsiAuthentication), ssiAuthentication);
                        return ssiAuthentication as T;
                    }

                    if (typeof(T) == typeof(global::Brimeto.Ssi.Interfaces.StartupConfiguration.ISsiStartupConfiguration))
                    {
                        Features.StartupConfiguration.SsiStartupConfiguration ssiStartupConfiguration = new Features.StartupConfiguration.SsiStartupConfiguration(this, _sensorProxy.getInterface(SsiInterfaceTypeProxy.IT_SsiStartupConfiguration));
                        _interfaceDictionary.Add(typeof(global::Brimeto.Ssi.Interfaces.StartupConfiguration.ISsiStartupConfiguration), ssiStartupConfiguration);
                        return ssiStartupConfiguration as T;
                    }

                    if (typeof(T) == typeof(global::Brimeto.Ssi.Interfaces.WifiConfiguration.ISsiWifiConfiguration))
                    {
                        Features.WifiConfiguration.SsiWifiConfiguration ssiWifiConfiguration = new Features.WifiConfiguration.SsiWifiConfiguration(this, _sensorProxy.getInterface(SsiInterfaceTypeProxy.IT_SsiWifiConfiguration));
                        _interfaceDictionary.Add(typeof(global::Brimeto.Ssi.Interfaces.WifiConfiguration.ISsiWifiConfiguration), ssiWifiConfiguration);
                        return ssiWifiConfiguration as T;
                    }

                    if (typeof(T) == typeof(global::Brimeto.Ssi.Interfaces.InstrumentAccuracies.ISsiInstrumentAccuracies))
                    {
                        Features.InstrumentAccuracies.SsiInstrumentAccuracies accuracies = new Features.InstrumentAccuracies.SsiInstrumentAccuracies(this, _sensorProxy.getInterface(SsiInterfaceTypeProxy.IT_SsiInstrumentAccuracies));
                        _interfaceDictionary.Add(typeof(global::Brimeto.Ssi.Interfaces.InstrumentAccuracies.ISsiInstrumentAccuracies), accuracies);
                        return accuracies as T;
                    }
                    // Remembers the unsupported type as a null entry so later calls for the same T
                    // skip this chain and return null from the lookup below. The dictionary is
                    // only cleared by Connect, CancelConnect and the Disconnect overloads.
                    _interfaceDictionary.Add(typeof(T), null);
                    return null;
                }
                return _interfaceDictionary[typeof(T)] as T;
            }
        }

        /// <summary>
        /// Implementation of the ListSupportedInterfaceTypes method.
        /// </summary>
        /// <exception cref="NotConnectedException">When trying to get information about Interfaces, while not Connected.</exception>
        public override IEnumerable<InterfaceType> ListSupportedInterfaceTypes()
        {
            // Because this is an iterator, the NotConnectedException surfaces on the first
            // MoveNext, not on the call itself.
            if (ConnectionState != ConnectionState.Connected) { throw new NotConnectedException(); }

            SsiInterfaceTypeVector ssiInterfaceTypeVector = _sensorProxy.listSupportedInterfaces();
            
            foreach (SsiInterfaceTypeProxy nativeInterfaceType in ssiInterfaceTypeVector)
            {
                // Uses the map passed to the constructor, so native interface types it does not
                // cover are left out.
                if (_interfaceTypeMap.HasKeyForValue(nativeInterfaceType))
                {
                    yield return _interfaceTypeMap.MapValueToKey(nativeInterfaceType);
                }
            }
        }

        /// <summary>
        /// Creates a ConnectionParameter for the passed type.
        /// The connection parameter is a sub-class of the IConnectionParameter. It contains a set of methods to read, write and check configuration parameters.
        /// </summary>
        /// <exception cref="System.ArgumentException">connectionParameterType is not supported via ListSupportedConnectionParameterTypes</exception>
        /// <param name="connectionParameterType">Type of the connection parameter. Must be supported by this sensor type.</param>
        public override IConnectionParameter CreateConnectionParameter(ConnectionParameterType connectionParameterType)
        {
            // Only the managed-to-native mapping is checked here; whether this sensor supports the
            // type is left to the native createConnectionParameter.
            if (!ConnectionParameterTypeMap.Map.HasValueForKey(connectionParameterType)) { throw new ArgumentException("Unsupported Connection Parameter type", nameof(connectionParameterType)); }

            ConnectionParameterTypeProxy connectionParameterTypeProxy = ConnectionParameterTypeMap.Map.MapKeyToValue(connectionParameterType);
            return MapConnectionParameter(_sensorProxy.createConnectionParameter(connectionParameterTypeProxy));
        }


        /// <summary>
        /// This static method is used to instantiate one of the ConectionParameter objects depending on the passed type and pass it back to the .managed code and on to the client.
        /// </summary>
        /// <param name="connectionParameterProxy">An object of the native IConnectionParameterProxy class.</param>
        /// <returns>kind of "Managed" IConnectionParameter, that maps the proxy object from the outside world (basically wraps the result).</returns>
        private static IConnectionParameter MapConnectionParameter(IConnectionParameterProxy connectionParameterProxy)
        {
            ConnectionParameterTypeProxy nativeType = connectionParameterProxy.getConnectionParameterType();
            // Wraps the native parameter in the managed class for its type. A type that is in the
            // map but has no case here throws.
            switch (ConnectionParameterTypeMap.Map.MapValueToKey(nativeType))
            {
                case ConnectionParameterType.BluetoothSocketSettings:
                    return new ConnectionParameterBluetoothSocketSettings(connectionParameterProxy);
                case ConnectionParameterType.SerialSettings:
                    return new ConnectionParameterSerialSettings(connectionParameterProxy);
                case ConnectionParameterType.WiFiSettings:
                    return new ConnectionParameterWiFiSettings(connectionParameterProxy);
                case ConnectionParameterType.IPSettings:
                    return new ConnectionParameterIPSettings(connectionParameterProxy);
                case ConnectionParameterType.USBSettings:
                    return new ConnectionParameterUSBSettings(connectionParameterProxy);
                case ConnectionParameterType.RadioSettings:
                    return new ConnectionParameterRadioCommonSettings(connectionParameterProxy);
                case ConnectionParameterType.SerialNumber:
                    return new ConnectionParameterSerialNumber(connectionParameterProxy);
                case ConnectionParameterType.Pin:
                    return new ConnectionParameterPin(connectionParameterProxy);
                case ConnectionParameterType.Puk:
                    return new ConnectionParameterPuk(connectionParameterProxy);
                case ConnectionParameterType.DiagnosticSettings:
                    return new ConnectionParameterDiagnosticSettings(connectionParameterProxy);
                default:
                    throw new ArgumentException("connectionParameterProxy is not supported");
            }
        }

        /// <summary>
        /// Connects this sensor with the given connection. 
        /// </summary>
        /// <param name="connectionSettings">Settings which should be used to connect.</param>
        public override void Connect(ConnectionSettings connectionSettings)
        {
            // Serializes Connect against both Disconnect overloads. CancelConnect does not take
            // this lock, so it can interrupt a connect that is still running.
            lock (_synchronizationObject)
            {
                // The cache is cleared before the new settings are applied and the native connect
                // starts. Feature objects taken from the old connection are then never handed out
                // again, even if connect fails.
                lock (_interfaceDictionary) { _interfaceDictionary.Clear(); }
                // The mapped proxy is kept in a field, not a local, so the managed object passed
                // to native connect stays referenced after this call returns. A null or unmappable
                // argument throws here, before native connect is reached; the cache has already
                // been cleared by then.
                _storedSettingsProxy = MapConnectionSettings(connectionSettings);
                ConnectionSettings = connectionSettings;

                _sensorProxy.connect(_storedSettingsProxy);
            }
        }

        /// <summary>
        /// This static method is used to map the partial ConnectionSettings into a ConnectionSettingsProxy so that it can be handed back into native code.
        /// Remarks: Although this is much like the "mirror" method MapConnectionParameter, the work here is simplified since no conditional statement is required for mapping
        /// the individual parameters back and forth into native code.
        /// </summary>
        /// <param name="connectionSettings">Connection Settings given in C# code by the client.</param>
        /// <returns>Object of the class ConnectionSettingsProxy for proper mapping into native code.</returns>
        private static ConnectionSettingsProxy MapConnectionSettings(ConnectionSettings connectionSettings)
        {
            if (connectionSettings == null) { throw new ArgumentNullException(nameof(connectionSettings)); }

            IEnumerable<IConnectionParameter> connectionParameters = connectionSettings.ConnectionParameters;
            ConnectionTypeProxy nativeConnectionType = ConnectionTypeMap.Map.MapKeyToValue(connectionSettings.ConnectionType);

            IConnectionParameterVector nativeConnectionParameters = new IConnectionParameterVector();
            foreach (IConnectionParameter connectionParameter in connectionParameters)
            {
                // Only wrappers that expose their native proxy can be forwarded; any other
                // IConnectionParameter implementation is rejected.
                if (connectionParameter is IProxyObjectHolder<IConnectionParameterProxy> connectionProxyWrapper)
                {
                    nativeConnectionParameters.Add(connectionProxyWrapper.ProxyObject);
                }
                else
                {
                    throw new ArgumentException("Unknown Connection Parameter Subclass");
                }
            }

            // An empty parameter list uses the constructor that takes no vector, so native code
            // never receives an empty vector.
            return 0 < nativeConnectionParameters.Count
                ? new ConnectionSettingsProxy(nativeConnectionType, nativeConnectionParameters)
                : new ConnectionSettingsProxy(nativeConnectionType);
        }

        /// <summary>
        /// Cancels a running connect to this sensor
        /// </summary>
        public override void CancelConnect()
        {
            // Not inside _synchronizationObject, so a cancel can run while Connect holds that
            // lock.
            lock (_interfaceDictionary) { _interfaceDictionary.Clear(); }
            _sensorProxy.cancelConnect();
        }

        /// <summary>
        /// Disconnects the Sensor. Clear the interface dictionary. 
        /// </summary>
        public override void Disconnect()
        {
            lock (_synchronizationObject)
            {
                lock (_interfaceDictionary) { _interfaceDictionary.Clear(); }
                _sensorProxy.disconnect();
            }
        }

        /// <summary>
        /// Disconnects the Sensor with the given disconnect policy.
        /// </summary>
        /// <param name="disconnectMode">Specifies what to do after disconnect.</param>
        public override void Disconnect(DisconnectMode disconnectMode)
        {
            lock (_synchronizationObject)
            {
                lock (_interfaceDictionary) { _interfaceDictionary.Clear(); }
                // An unmapped mode fails in the mapping before native disconnect is called, but
                // after the cache has already been cleared.
                _sensorProxy.disconnect(DisconnectModeMap.Map.MapKeyToValue(disconnectMode));
            }
        }

        /// <summary>
        /// Gets or sets the id of this sensor.
        /// </summary>
        public string BrimetoId { get; set; }

        /// <summary>
        /// Contains the mapping between the DriverCommon.ConnectionType and the DriverProxy.ConnectionTypeProxy
        /// </summary>
        private class ConnectionTypeMap : MappingTable<ConnectionTypeMap, ConnectionType, ConnectionTypeProxy>
        {
            /// <summary>
            /// Each managed value maps to exactly one native value. Both directions are used, so a
            /// duplicate on either side would make a lookup ambiguous.
            /// </summary>
            protected override void Fill()
            {
                Add(ConnectionType.NativeBluetooth, ConnectionTypeProxy.CT_INTERNAL_BLUETOOTHSOCKET);
                Add(ConnectionType.NativeSerial, ConnectionTypeProxy.CT_INTERNAL_SERIAL);
                Add(ConnectionType.NativeUsb, ConnectionTypeProxy.CT_INTERNAL_USB);
                Add(ConnectionType.Native, ConnectionTypeProxy.CT_INTERNAL);

                Add(ConnectionType.Usb, ConnectionTypeProxy.CT_USB);
                Add(ConnectionType.OnboardSerial, ConnectionTypeProxy.CT_ONBOARD_SERIAL);
                // OnboardUsb maps to CT_EMPOWER, not to a USB-named constant; NativeOnboardUsb
                // below does the same with CT_INTERNAL_EMPOWER.
                Add(ConnectionType.OnboardUsb, ConnectionTypeProxy.CT_EMPOWER);
                Add(ConnectionType.Bluetooth, ConnectionTypeProxy.CT_BLUETOOTH);
                Add(ConnectionType.Wifi, ConnectionTypeProxy.CT_WIFI);

                Add(ConnectionType.NativeTcp, ConnectionTypeProxy.CT_INTERNAL_TCPIP);
                Add(ConnectionType.Tcp, ConnectionTypeProxy.CT_TCPIP);

                Add(ConnectionType.NativeRadio, ConnectionTypeProxy.CT_INTERNAL_RADIO);
                Add(ConnectionType.NativeRadioBluetooth, ConnectionTypeProxy.CT_INTERNAL_BLUETOOTHRADIO);
                Add(ConnectionType.RadioBluetooth, ConnectionTypeProxy.CT_BLUETOOTHRADIO);
                Add(ConnectionType.NativeBase, ConnectionTypeProxy.CT_INTERNAL_RADIOBASE);
                Add(ConnectionType.NativeBaseBluetooth, ConnectionTypeProxy.CT_INTERNAL_BLUETOOTHRADIOBASE);

                Add(ConnectionType.NativeDeviceServer, ConnectionTypeProxy.CT_INTERNAL_DEVICESERVER);
                Add(ConnectionType.NativeSerialViaIp, ConnectionTypeProxy.CT_INTERNAL_SERIALVIAIP);

                Add(ConnectionType.Serial, ConnectionTypeProxy.CT_SERIAL);
                Add(ConnectionType.Radio, ConnectionTypeProxy.CT_RADIO);
                Add(ConnectionType.NativeOnboardUsb, ConnectionTypeProxy.CT_INTERNAL_EMPOWER);
            }
        }

        /// <summary>
        /// Contains the mapping between the DriverCommon.DisconnectMode and the DriverProxy.DisconnectModeProxy
        /// </summary>
        private class DisconnectModeMap : MappingTable<DisconnectModeMap, DisconnectMode, DisconnectModeProxy>
        {
            protected override void Fill()
            {
                Add(DisconnectMode.KeepRunning, DisconnectModeProxy.DM_KeepRunning);
                Add(DisconnectMode.Restart, DisconnectModeProxy.DM_Restart);
                Add(DisconnectMode.ShutDown, DisconnectModeProxy.DM_ShutDown);
                Add(DisconnectMode.RestartCommunication, DisconnectModeProxy.DM_RestartCommunication);
            }
        }

        /// <summary>
        /// Contains the mapping between the DriverCommon.ConnectionParameterType and the DriverProxy.ConnectionParameterTypeProxy
        /// </summary>
        private class ConnectionParameterTypeMap : MappingTable<ConnectionParameterTypeMap, ConnectionParameterType, ConnectionParameterTypeProxy>
        {
            protected override void Fill()
            {
                // IPSettings maps to CPT_TCPIPSettings and SerialNumber maps to
                // CPT_SerialNumberSettings; the managed and native names differ.
                Add(ConnectionParameterType.BluetoothSocketSettings, ConnectionParameterTypeProxy.CPT_BluetoothSettings);
                Add(ConnectionParameterType.IPSettings, ConnectionParameterTypeProxy.CPT_TCPIPSettings);
                Add(ConnectionParameterType.WiFiSettings, ConnectionParameterTypeProxy.CPT_WifiSettings);
                Add(ConnectionParameterType.USBSettings, ConnectionParameterTypeProxy.CPT_USBSettings);
                Add(ConnectionParameterType.SerialSettings, ConnectionParameterTypeProxy.CPT_SerialSettings);
                Add(ConnectionParameterType.RadioSettings, ConnectionParameterTypeProxy.CPT_RadioSettings);
                Add(ConnectionParameterType.SerialNumber, ConnectionParameterTypeProxy.CPT_SerialNumberSettings);
                Add(ConnectionParameterType.Pin, ConnectionParameterTypeProxy.CPT_PinSettings);
                Add(ConnectionParameterType.Puk, ConnectionParameterTypeProxy.CPT_PukSettings);
                Add(ConnectionParameterType.DiagnosticSettings, ConnectionParameterTypeProxy.CPT_DiagnosticSettings);
            }
        }

        /// <summary>
        /// Listener that works as a bridge to the C++ layer.
        /// </summary>
        private class ConnectionStateChangedListenerProxy : IConnectionStateChangedListenerProxy, IListenerBridge<ConnectionStateChangedEventArgs>
        {
            /// <summary>
            /// Stores the reference of the sensor needed to create new eventArgs
            /// </summary>
            private ISensor _sensor;

            /// <summary>
            /// Sets the sensor.
            /// </summary>
            /// <param name="sensor">Sensor that will be set. </param>
            public void SetSensor(ISensor sensor)
            {
                _sensor = sensor;
            }

            /// <summary>
            /// Called from the native layer. Events are only queued, not raised inline, so handlers
            /// run wherever the queue dispatches them. If no queue has been assigned, the change is
            /// dropped.
            /// </summary>
            public override void onConnectionStateChanged(ConnectionStateProxy state)
            {
                // _sensor is null until SetSensor runs, so args created before the first add carry
                // no sensor.
                EventInvokeQueue?.Enqueue(new ConnectionStateChangedEventArgs(_sensor, ConnectionStateMap.Map.MapValueToKey(state)));
            }

            public IEventInvokeQueue<ConnectionStateChangedEventArgs> EventInvokeQueue { get; set; }
            public EventHandler<ConnectionStateChangedEventArgs> EventHandler { get; set; }
        }
    }
}
