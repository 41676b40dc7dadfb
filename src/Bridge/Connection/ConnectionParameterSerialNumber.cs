/*
 * Wraps a serial-number connection parameter. The value is loaded from the proxy's serial-number
 * settings on construction, and every assignment is forwarded to the proxy.
 */
using Brimeto.Ssi.DriverCommon.Connection;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Connection
{
    class ConnectionParameterSerialNumber : DriverCommon.Connection.ConnectionParameterSerialNumber, IProxyObjectHolder<IConnectionParameterProxy>
    {
        public ConnectionParameterSerialNumber(IConnectionParameterProxy proxyObject)
        {
            ProxyObject = proxyObject;
            UpdateFromProxy();
        }

        public override string SerialNumber
        {
            get { return base.SerialNumber; }
            set
            {
                base.SerialNumber = value;
                IConnectionParameterProxy.getSerialNumberSettings(ProxyObject).setSerialNumber(value);
            }
        }

        public IConnectionParameterProxy ProxyObject { get; }

        public void UpdateFromProxy()
        {
            // Goes through base.SerialNumber so the overriding setter does not push the freshly
            // read value back to the proxy.
            base.SerialNumber = IConnectionParameterProxy.getSerialNumberSettings(ProxyObject).getSerialNumber();
        }
    }
}
