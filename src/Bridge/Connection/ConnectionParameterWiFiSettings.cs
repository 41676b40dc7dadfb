/*
 * Adapts Wi-Fi connection settings to the proxy's Wi-Fi settings. Host and Port keep no local
 * copy: their getters and setters go straight to the proxy, so every read reflects the proxy's
 * current value. Setting Communicator wraps it in a new CommunicatorProxy that is registered with
 * the proxy's Wi-Fi settings.
 */
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon.Connection;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Connection
{
    class ConnectionParameterWiFiSettings : ConnectionParameterWifiSettings, IProxyObjectHolder<IConnectionParameterProxy>
    {
        private ICommunicator _communicator;
        private CommunicatorProxy _communicatorProxy;

        public IConnectionParameterProxy ProxyObject { get; private set; }
 
        public ConnectionParameterWiFiSettings(IConnectionParameterProxy proxyObject)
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

                _communicatorProxy = new CommunicatorProxy(_communicator);
                AsConnectionParameterWifiSettingsProxy(ProxyObject).setCommunicator(_communicatorProxy);
            }
        }

        /// <summary>
        /// Reads and writes pass straight through to the proxy, and a null host is passed on as is.
        /// </summary>
        public override string Host
        {
            get { return AsConnectionParameterWifiSettingsProxy(ProxyObject).getIPV4Address(); }
            set { AsConnectionParameterWifiSettingsProxy(ProxyObject).setIPV4Address(value); }
        }

        public override int Port
        {
            get { return AsConnectionParameterWifiSettingsProxy(ProxyObject).getTCPIPPort(); }
            set { AsConnectionParameterWifiSettingsProxy(ProxyObject).setTCPIPPort(value); }
        }

        private static IConnectionParameterWifiSettingsProxy AsConnectionParameterWifiSettingsProxy(IConnectionParameterProxy proxyObject)
        {
            return IConnectionParameterProxy.getWifiSettings(proxyObject);
        }

        /// <summary>
        /// Copies the port and address into base storage, which the overriding Host and Port
        /// accessors do not read.
        /// </summary>
        public void UpdateFromProxy()
        {
            base.Port = AsConnectionParameterWifiSettingsProxy(ProxyObject).getTCPIPPort();
            base.Host = AsConnectionParameterWifiSettingsProxy(ProxyObject).getIPV4Address();
        }
    }
}
