/*
 * Mirrors a serial-port connection parameter with the proxy's serial settings. The port number is
 * read on construction and pushed on each set. The assigned communicator is wrapped before it is
 * registered with the proxy: an ISerialCommunicator gets a SerialCommunicatorProxy, and any other
 * communicator gets a plain CommunicatorProxy.
 */
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Connection
{
    internal class ConnectionParameterSerialSettings : DriverCommon.Connection.ConnectionParameterSerialSettings, IProxyObjectHolder<IConnectionParameterProxy>
    {
        private ICommunicator _communicator;
        private ICommunicatorProxy _communicatorProxy;

        public IConnectionParameterProxy ProxyObject { get; private set; }

        public ConnectionParameterSerialSettings(IConnectionParameterProxy proxyObject)
        {
            ProxyObject = proxyObject;
            UpdateFromProxy();
        }

        public override ICommunicator Communicator
        {
            get
            {
                return _communicator;
            }
            set
            {
                _communicator = value;

                // The pattern match chooses the serial-specific wrapper. A null communicator fails
                // the test and falls to the plain CommunicatorProxy.
                if (_communicator is ISerialCommunicator sc)
                {
                    _communicatorProxy = new SerialCommunicatorProxy(sc);
                }
                else
                {
                    _communicatorProxy = new CommunicatorProxy(_communicator);
                }
                AsConnectionParameterSerialSettingsProxy(ProxyObject).setCommunicator(_communicatorProxy);
            }
        }

        public override int Port
        {
            get { return base.Port; }
            set
            {
                base.Port = value;
                // The proxy call is skipped while ProxyObject is null, but base.Port is still
                // updated.
                if (ProxyObject != null)
                {
                    AsConnectionParameterSerialSettingsProxy(ProxyObject).setPort(value);
                }
            }
        }

        private static IConnectionParameterSerialSettingsProxy AsConnectionParameterSerialSettingsProxy(IConnectionParameterProxy proxyObject)
        {
            return IConnectionParameterProxy.getSerialSettings(proxyObject);
        }

        /// <summary>
        /// Reads the port into base.Port so the proxy does not receive its own value again.
        /// </summary>
        public void UpdateFromProxy()
        {
            base.Port = AsConnectionParameterSerialSettingsProxy(ProxyObject).getPort();
        }
    }
}
