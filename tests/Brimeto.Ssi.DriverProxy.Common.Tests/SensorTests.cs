/*
 * Tests the common sensor behaviour that TestSensor inherits from ProxySensor. It covers the lists
 * of supported connection types, modes and parameters, creating and filling connection parameters,
 * the sequence of connection states, refusal of bad arguments, and handing out features for each
 * connection. Tests that need no connection use an unconnected sensor from NewSensor. The rest use
 * Simulated.ConnectedSensor, and one of them disconnects and reconnects with the settings the
 * sensor kept.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Connection;
using Brimeto.Ssi.Interfaces.SensorName;
using Xunit;

namespace Brimeto.Ssi.DriverProxy.Common.Tests
{
    public class SensorTests
    {
        /// <summary>
        /// Each call loads a new driver with a licence that allows it, so no two tests share a
        /// sensor.
        /// </summary>
        private static TestSensor NewSensor() => new TestDriver(new TestLicense()).CreateSensor();

        [Fact]
        public void ListsConnectionTypesDisconnectModesAndParameterTypes()
        {
            TestSensor sensor = NewSensor();

            // Connection types are checked with Contains, so the sensor may offer other types as
            // well. Disconnect modes and parameter types are compared in exact order.
            Assert.Contains(ConnectionType.NativeTcp, sensor.ListSupportedConnectionTypes());
            Assert.Contains(ConnectionType.Serial, sensor.ListSupportedConnectionTypes());
            Assert.DoesNotContain(ConnectionType.Radio, sensor.ListSupportedConnectionTypes());
            Assert.Equal(new[] { DisconnectMode.KeepRunning, DisconnectMode.Restart, DisconnectMode.ShutDown }, sensor.ListSupportedDisconnectModes());
            Assert.Equal(new[] { ConnectionParameterType.IPSettings, ConnectionParameterType.Pin, ConnectionParameterType.Puk, ConnectionParameterType.DiagnosticSettings },
                         sensor.ListSupportedConnectionParameterTypes(ConnectionType.NativeTcp));
            // ToList forces enumeration, so the exception is caught inside the lambda whether it
            // comes on the call or only when the sequence is iterated.
            Assert.Throws<ArgumentException>(() => sensor.ListSupportedConnectionParameterTypes(ConnectionType.Radio).ToList());
        }

        [Fact]
        public void ConnectionParametersOfEachTypeHoldWhatIsWritten()
        {
            TestSensor sensor = NewSensor();
            // The cast to the concrete type throws if the sensor created the wrong kind of
            // parameter for the type asked for.
            T Create<T>(ConnectionParameterType type) => (T)sensor.CreateConnectionParameter(type);

            var serial = Create<ConnectionParameterSerialSettings>(ConnectionParameterType.SerialSettings);
            serial.Port = 4;
            var ip = Create<ConnectionParameterIPSettings>(ConnectionParameterType.IPSettings);
            ip.Host = "127.0.0.7";
            ip.Port = 5017;
            var wifi = Create<ConnectionParameterWifiSettings>(ConnectionParameterType.WiFiSettings);
            wifi.Host = "127.0.0.8";
            wifi.Port = 5018;
            var usb = Create<ConnectionParameterUSBSettings>(ConnectionParameterType.USBSettings);
            usb.ProductId = 0x1234;
            usb.VendorId = 0x5678;
            var radio = Create<ConnectionParameterRadioCommonSettings>(ConnectionParameterType.RadioSettings);
            radio.Channel = 7;
            radio.NetworkId = 42;
            var bluetooth = Create<ConnectionParameterBluetoothSocketSettings>(ConnectionParameterType.BluetoothSocketSettings);
            // A Bluetooth socket parameter holds an address object, read back below through
            // IBluetoothParameterAddress.
            bluetooth.BluetoothParameter = new BluetoothParameterAddress("00:11:22:33:44:55");
            var serialNumber = Create<ConnectionParameterSerialNumber>(ConnectionParameterType.SerialNumber);
            serialNumber.SerialNumber = "S7-000451";
            var pin = Create<ConnectionParameterPin>(ConnectionParameterType.Pin);
            pin.Pin = "1234";
            var puk = Create<ConnectionParameterPuk>(ConnectionParameterType.Puk);
            puk.Puk = "87654321";
            var diagnostic = Create<IConnectionParameterDiagnosticSettings>(ConnectionParameterType.DiagnosticSettings);
            // The value set here is not read back; only the parameter's Type is checked.
            diagnostic.Set("trace", true);

            Assert.Equal(4, serial.Port);
            Assert.Equal(("127.0.0.7", 5017), (ip.Host, ip.Port));
            Assert.Equal(("127.0.0.8", 5018), (wifi.Host, wifi.Port));
            Assert.Equal((0x1234, 0x5678), (usb.ProductId, usb.VendorId));
            Assert.Equal((7, 42), (radio.Channel, radio.NetworkId));
            // The allowed ranges come with the created radio parameter and do not depend on the
            // values written.
            Assert.Equal((1, 16, 1, 255), (radio.ChannelMinimum, radio.ChannelMaximum, radio.NetworkIdMinimum, radio.NetworkIdMaximum));
            Assert.Equal("00:11:22:33:44:55", ((IBluetoothParameterAddress)bluetooth.BluetoothParameter).Address);
            Assert.Equal("S7-000451", serialNumber.SerialNumber);
            Assert.Equal("1234", pin.Pin);
            Assert.Equal("87654321", puk.Puk);
            Assert.Equal(ConnectionParameterType.DiagnosticSettings, diagnostic.Type);
        }

        [Fact]
        public void ConnectsReportsStatesAndDisconnectsInBothForms()
        {
            TestSensor sensor = NewSensor();
            var states = new List<ConnectionState>();
            // The lock guards the list, because the handler may run on another thread than the
            // test.
            sensor.ConnectionStateChanged += (sender, e) => { lock (states) states.Add(e.ConnectionState); };
            var ip = (ConnectionParameterIPSettings)sensor.CreateConnectionParameter(ConnectionParameterType.IPSettings);
            ip.Host = "127.0.0.1";
            ip.Port = 5017;
            var settings = new ConnectionSettings(ConnectionType.NativeTcp, new IConnectionParameter[] { ip });

            sensor.Connect(settings);
            // ConnectionState is already final when Connect or Disconnect returns, so it is
            // checked straight away.
            Assert.Equal(ConnectionState.Connected, sensor.ConnectionState);
            sensor.Disconnect();
            Assert.Equal(ConnectionState.Disconnected, sensor.ConnectionState);
            sensor.Connect(settings);
            sensor.Disconnect(DisconnectMode.ShutDown);
            Assert.Equal(ConnectionState.Disconnected, sensor.ConnectionState);

            ConnectionState[] cycle = { ConnectionState.Connecting, ConnectionState.Connected, ConnectionState.Disconnecting, ConnectionState.Disconnected };
            // The events may come later than the calls, so the test waits for both cycles, 4
            // states each, 8 in all.
            Assert.True(SpinWait.SpinUntil(() => { lock (states) return states.Count >= 8; }, 5000));
            // The exact order is expected, and Disconnect with no mode gives the same states as
            // Disconnect(ShutDown).
            Assert.Equal(cycle.Concat(cycle), states);
        }

        [Fact]
        public void ConnectingWithoutRequiredParameterOrWithUnsupportedTypeOrModeFails()
        {
            TestSensor sensor = NewSensor();
            var ip = (ConnectionParameterIPSettings)sensor.CreateConnectionParameter(ConnectionParameterType.IPSettings);
            ip.Host = "127.0.0.1";

            // Both native TCP attempts are refused: the first has no parameters, the second has IP
            // settings with a host but no port.
            Assert.Throws<ArgumentException>(() => sensor.Connect(new ConnectionSettings(ConnectionType.NativeTcp, null)));
            Assert.Throws<ArgumentException>(() => sensor.Connect(new ConnectionSettings(ConnectionType.NativeTcp, new IConnectionParameter[] { ip })));
            // Radio is not in the supported connection types, so the connection is refused before
            // any parameter is looked at.
            Assert.Throws<ArgumentException>(() => sensor.Connect(new ConnectionSettings(ConnectionType.Radio, null)));
            // Failed attempts leave the sensor Disconnected, with no partial connection.
            Assert.Equal(ConnectionState.Disconnected, sensor.ConnectionState);

            sensor = Simulated.ConnectedSensor();
            // RestartCommunication is not among the supported disconnect modes, so it is refused
            // and the connection stays up.
            Assert.Throws<ArgumentException>(() => sensor.Disconnect(DisconnectMode.RestartCommunication));
            Assert.Equal(ConnectionState.Connected, sensor.ConnectionState);
        }

        [Fact]
        public void FeaturesAreListedAndHandedOutOncePerConnectionWhileConnected()
        {
            TestSensor sensor = Simulated.ConnectedSensor();

            Assert.Contains(InterfaceType.SensorName, sensor.ListSupportedInterfaceTypes());
            var name = sensor.GetInterface<ISsiSensorName>();
            Assert.NotNull(name);
            // Within one connection the same feature object is handed out each time.
            Assert.Same(name, sensor.GetInterface<ISsiSensorName>());
            // The general ISsiInterface names no concrete feature, and asking for it gives null,
            // not an exception.
            Assert.Null(sensor.GetInterface<ISsiInterface>());

            // The settings are kept so the same connection can be made again after the disconnect.
            ConnectionSettings settings = sensor.ConnectionSettings;
            sensor.Disconnect();
            Assert.Throws<NotConnectedException>(() => sensor.GetInterface<ISsiSensorName>());
            Assert.Throws<NotConnectedException>(() => sensor.ListSupportedInterfaceTypes().ToList());

            sensor.Connect(settings);
            // A new connection hands out a new feature object.
            Assert.NotSame(name, sensor.GetInterface<ISsiSensorName>());
        }
    }
}
