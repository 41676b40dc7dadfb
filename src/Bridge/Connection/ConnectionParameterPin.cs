/*
 * Wraps a PIN connection parameter so that setting Pin stores it locally and forwards it to the
 * proxy's PIN settings.
 */
using Brimeto.Ssi.DriverProxy.Common.Wrapper;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Connection
{
    class ConnectionParameterPin : DriverCommon.Connection.ConnectionParameterPin, IProxyObjectHolder<IConnectionParameterProxy>
    {
        public ConnectionParameterPin(IConnectionParameterProxy proxyObject)
        {
            ProxyObject = proxyObject;
        }

        public IConnectionParameterProxy ProxyObject { get; }

        public override string Pin
        {
            get { return base.Pin; }
            set
            {
                base.Pin = value;
                IConnectionParameterProxy.getPinSettings(ProxyObject).setPin(value);
            }
        }

        public void UpdateFromProxy()
        {
            // Writes base.Pin directly so the value read is not sent straight back. The
            // constructor does not call this method, so Pin keeps the base default until
            // UpdateFromProxy is called.
            base.Pin = IConnectionParameterProxy.getPinSettings(ProxyObject).getPin();
        }
    }
}
