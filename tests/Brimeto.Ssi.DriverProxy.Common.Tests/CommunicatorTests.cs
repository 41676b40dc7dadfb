/*
 * Checks that a sensor connects through the communicator that the application puts into its
 * connection parameters. Link plays the instrument: it records each call and pushed message, and
 * answers every pushed request with Reply. TcpLink and SerialLink also hold the settings the
 * driver writes onto them before connecting. The tests cover TCP and serial connects, the managed
 * exceptions for a missing, refusing or silent link, and a proxy that overrides only one method.
 * They also check that a link-down report from the communicator shows in the sensor's state and
 * events.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon.Connection;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Xunit;

namespace Brimeto.Ssi.DriverProxy.Common.Tests
{
    public class CommunicatorTests
    {
        /// <summary>The application's link to the instrument: it records what the driver asks of it and
        /// answers each pushed request with Reply, as the instrument at the other end would.</summary>
        private class Link : ICommunicator
        {
            /// <summary>
            /// Returned from Connect; false makes the driver's connect fail.
            /// </summary>
            public bool Accept { get; set; } = true;
            /// <summary>
            /// Answer to the identification request; like the request, it ends in CR LF.
            /// </summary>
            public string Reply { get; set; } = "ID:S7-000777\r\n";
            /// <summary>
            /// Calls, connects, pushed messages as ASCII text and disconnects in order; the tests
            /// compare the whole list.
            /// </summary>
            public List<string> Calls { get; } = new List<string>();
            public event EventHandler<ConnectionStateChangedEventArgs> ConnectionStateChanged;
            /// <summary>
            /// A settable property rather than an event, so the link invokes the one handler the
            /// driver has assigned.
            /// </summary>
            public EventHandler<MessageReceivedEventArgs> MessageReceived { get; set; }

            public bool Connect() { Calls.Add("Connect"); return Accept; }
            public bool CancelConnect() { Calls.Add("CancelConnect"); return true; }
            public bool Disconnect() { Calls.Add("Disconnect"); return true; }

            public void PushMessage(byte[] message)
            {
                Calls.Add(Encoding.ASCII.GetString(message));
                // With no reply nothing comes back, which is how the timeout test makes the
                // instrument silent.
                if (Reply == null) return;
                byte[] reply = Encoding.ASCII.GetBytes(Reply);
                // The length is passed separately from the array; here it is the whole reply.
                MessageReceived?.Invoke(this, new MessageReceivedEventArgs(reply, reply.Length));
            }

            /// <summary>
            /// Raises the link's own state change with a null first argument, as the communicator's
            /// report to the driver.
            /// </summary>
            public void Report(ConnectionState state) => ConnectionStateChanged?.Invoke(this, new ConnectionStateChangedEventArgs(null, state));
        }

        private class TcpLink : Link, ITCPCommunicator
        {
            public string IpAddress { get; set; }
            public int Port { get; set; }
            public bool UseSSL { get; set; }
        }

        private class SerialLink : Link, ISerialCommunicator
        {
            public int Port { get; set; }
            public EventHandler<EventReceivedEventArgs> EventReceived { get; set; }
            public string Line { get; private set; }
            public bool Dtr { get; private set; }
            public bool Rts { get; private set; }

            /// <summary>
            /// Records the line parameters in the usual short form: 115200, 8, 1, 'N' becomes
            /// "115200 8N1".
            /// </summary>
            public void SetSerialParameter(int baudrate, int databit, int stopbit, char parity) => Line = $"{baudrate} {databit}{parity}{stopbit}";
            public void SetBreak(bool on) { }
            public void SetDTR(bool on) => Dtr = on;
            public void SetRTS(bool on) => Rts = on;
        }

        /// <summary>A driver author's own serial communicator that overrides only setPort.</summary>
        private class PortOnlyProxy : ISerialCommunicatorProxy
        {
            public int Port { get; private set; }
            /// <summary>
            /// Only setPort is overridden; every other member keeps the inherited native behaviour.
            /// </summary>
            public override void setPort(int port) => Port = port;
        }

        private static (TestSensor, ConnectionSettings) OverTcp(ICommunicator link)
        {
            // A new driver per call, so no connection state carries over between cases.
            TestSensor sensor = new TestDriver(new TestLicense()).CreateSensor();
            var ip = (ConnectionParameterIPSettings)sensor.CreateConnectionParameter(ConnectionParameterType.IPSettings);
            ip.Host = "127.0.0.1";
            ip.Port = 443;
            if (link != null) ip.Communicator = link;
            return (sensor, new ConnectionSettings(ConnectionType.Tcp, new IConnectionParameter[] { ip }));
        }

        [Fact]
        public void TcpConnectionGoesThroughTheApplicationsCommunicator()
        {
            var link = new TcpLink();
            var (sensor, settings) = OverTcp(link);

            sensor.Connect(settings);

            Assert.Equal(ConnectionState.Connected, sensor.ConnectionState);
            // The driver copies host and port onto the link and sets UseSSL, which the test
            // expects to be true for this setup.
            Assert.Equal(("127.0.0.1", 443, true), (link.IpAddress, link.Port, link.UseSSL));
            // Connect is called first, then the driver pushes one identification request.
            Assert.Equal(new[] { "Connect", "ID?\r\n" }, link.Calls);
            sensor.Disconnect();
            // Disconnect is passed on to the link after the earlier calls.
            Assert.Equal(new[] { "Connect", "ID?\r\n", "Disconnect" }, link.Calls);
        }

        [Fact]
        public void SerialConnectionSetsPortAndLineThenRaisesDtrAndRts()
        {
            TestSensor sensor = new TestDriver(new TestLicense()).CreateSensor();
            var line = new SerialLink();
            var serial = (ConnectionParameterSerialSettings)sensor.CreateConnectionParameter(ConnectionParameterType.SerialSettings);
            serial.Port = 3;
            serial.Communicator = line;

            sensor.Connect(new ConnectionSettings(ConnectionType.Serial, new IConnectionParameter[] { serial }));

            Assert.Equal(ConnectionState.Connected, sensor.ConnectionState);
            // The driver sets the port, sets the line to 115200 baud with 8 data bits, no parity
            // and 1 stop bit, and raises both DTR and RTS.
            Assert.Equal((3, "115200 8N1", true, true), (line.Port, line.Line, line.Dtr, line.Rts));
            Assert.Equal(new[] { "Connect", "ID?\r\n" }, line.Calls);
        }

        [Fact]
        public void MissingRefusingOrSilentCommunicatorEndsInManagedException()
        {
            var (sensor, settings) = OverTcp(null);
            // Without a communicator the connect ends in InvalidOperationException.
            Assert.Throws<InvalidOperationException>(() => sensor.Connect(settings));

            var link = new Link { Accept = false };
            (sensor, settings) = OverTcp(link);
            // A link that refuses Connect ends in SsiException, and the sensor stays Disconnected.
            Assert.Throws<SsiException>(() => sensor.Connect(settings));
            Assert.Equal(ConnectionState.Disconnected, sensor.ConnectionState);

            link.Accept = true;
            link.Reply = null;
            // When the link is open but never answers, the connect times out.
            Assert.Throws<TimeoutException>(() => sensor.Connect(settings));
            // After the timeout the driver closes the link, so Disconnect is the last recorded
            // call.
            Assert.Equal("Disconnect", link.Calls[^1]);
            Assert.Equal(ConnectionState.Disconnected, sensor.ConnectionState);
        }

        [Fact]
        public void NativeSideKeepsItsOwnBehaviourForWhatACommunicatorProxyDoesNotOverride()
        {
            TestSensor sensor = new TestDriver(new TestLicense()).CreateSensor();
            var serial = (ConnectionParameterSerialSettings)sensor.CreateConnectionParameter(ConnectionParameterType.SerialSettings);
            serial.Port = 5;
            var proxy = new PortOnlyProxy();
            // Installs the proxy on the parameter's native object directly instead of through the
            // managed Communicator property.
            IConnectionParameterProxy.getSerialSettings(((IProxyObjectHolder<IConnectionParameterProxy>)serial).ProxyObject).setCommunicator(proxy);

            // The inherited connect is not overridden, so no link is opened.
            Assert.Throws<SsiException>(() => sensor.Connect(new ConnectionSettings(ConnectionType.Serial, new IConnectionParameter[] { serial })));
            // The overridden setPort still receives the parameter's port, even though the connect
            // fails.
            Assert.Equal(5, proxy.Port);
            Assert.Equal(ConnectionState.Disconnected, sensor.ConnectionState);
        }

        [Fact]
        public void LinkDownReportedByCommunicatorShowsInSensorState()
        {
            var link = new Link();
            var (sensor, settings) = OverTcp(link);
            sensor.Connect(settings);
            var states = new List<ConnectionState>();
            // The handler locks the list because the event can arrive on another thread.
            sensor.ConnectionStateChanged += (sender, e) => { lock (states) states.Add(e.ConnectionState); };

            link.Report(ConnectionState.LinkDown);

            // The state property shows LinkDown as soon as Report returns.
            Assert.Equal(ConnectionState.LinkDown, sensor.ConnectionState);
            // The event may come later, so the test waits up to five seconds for it.
            Assert.True(SpinWait.SpinUntil(() => { lock (states) return states.Count > 0; }, 5000));
            // Exactly one event is raised, and it carries LinkDown.
            Assert.Equal(new[] { ConnectionState.LinkDown }, states);
        }
    }
}
