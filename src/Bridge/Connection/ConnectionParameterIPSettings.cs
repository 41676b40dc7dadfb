/*
 * Mirrors TCP/IP connection settings between the base class storage and the proxy's TCP/IP
 * settings. Setters store the value locally and then push it to the proxy, and UpdateFromProxy
 * pulls the port and IPv4 address back. The constructor calls UpdateFromProxy so the object starts
 * with the proxy's values. Setting Communicator picks a TCPCommunicatorProxy for an
 * ITCPCommunicator and a plain CommunicatorProxy otherwise.
 */
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon.Connection;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Connection
{
    class ConnectionParameterIPSettings : DriverCommon.Connection.ConnectionParameterIPSettings, IProxyObjectHolder<IConnectionParameterProxy>
    {
        private ICommunicator _communicator;
        private ICommunicatorProxy _communicatorProxy;

        public IConnectionParameterProxy ProxyObject { get; private set; }
 
        public ConnectionParameterIPSettings(IConnectionParameterProxy proxyObject)
        {
            ProxyObject = proxyObject;
            UpdateFromProxy();
        }

        public override ICommunicator Communicator
        {
            get { return _communicator; }
            set
            {
                _communicator = value;

                // The type test decides which wrapper the proxy sees. A null communicator fails
                // the test and gets a plain CommunicatorProxy.
                _communicatorProxy = _communicator is ITCPCommunicator tc ? new TCPCommunicatorProxy(tc) : new CommunicatorProxy(_communicator);
                AsConnectionParameterIPSettingsProxy(ProxyObject).setCommunicator(_communicatorProxy);
            }
        }

        public override int Port
        {
            get { return base.Port; }
            set
            {
                base.Port = value;
                // The null check skips the proxy call when ProxyObject has not been set yet.
                if (ProxyObject != null)
                {
                    AsConnectionParameterIPSettingsProxy(ProxyObject).setTCPIPPort(value);
                }
            }
        }

        public override string Host
        {
            get { return base.Host; }
            set
            {
                base.Host = value;
                if (ProxyObject != null)
                {
                    // A null host is sent to the proxy as an empty string, while base.Host keeps
                    // the null.
                    AsConnectionParameterIPSettingsProxy(ProxyObject).setIPV4Address(value ?? string.Empty);
                }
            }
        }

        private static IConnectionParameterTCPIPSettingsProxy AsConnectionParameterIPSettingsProxy(IConnectionParameterProxy proxyObject)
        {
            return IConnectionParameterProxy.getTCPIPSettings(proxyObject);
        }

        /// <summary>
        /// Assigns through base so the values are stored without the overriding setters echoing
        /// them back to the proxy.
        /// </summary>
        public void UpdateFromProxy()
        {
            base.Port = AsConnectionParameterIPSettingsProxy(ProxyObject).getTCPIPPort();
            base.Host = AsConnectionParameterIPSettingsProxy(ProxyObject).getIPV4Address();
        }
    }
}
