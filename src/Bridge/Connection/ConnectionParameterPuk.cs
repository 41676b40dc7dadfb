/*
 * Wraps a PUK connection parameter. The PUK is loaded from the proxy's PUK settings on
 * construction, and each set writes to both the base value and the proxy.
 */
using Brimeto.Ssi.DriverProxy.Common.Wrapper;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Connection
{
    class ConnectionParameterPuk : DriverCommon.Connection.ConnectionParameterPuk, IProxyObjectHolder<IConnectionParameterProxy>
    {
        public ConnectionParameterPuk(IConnectionParameterProxy proxyObject)
        {
            ProxyObject = proxyObject;
            UpdateFromProxy();
        }

        public override string Puk
        {
            get { return base.Puk; }
            set
            {
                base.Puk = value;
                IConnectionParameterProxy.getPukSettings(ProxyObject).setPuk(value);
            }
        }
        public IConnectionParameterProxy ProxyObject { get; }

        public void UpdateFromProxy()
        {
            // Sets base.Puk rather than Puk so that refreshing from the proxy does not write the
            // same value back to it.
            base.Puk = IConnectionParameterProxy.getPukSettings(ProxyObject).getPuk();
        }
    }
}
