/*
 * Forwards diagnostic settings to the proxy object as name and string-value pairs. Nothing is
 * cached locally, so UpdateFromProxy has nothing to refresh.
 */
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Connection
{
    class ConnectionParameterDiagnosticSettings: IConnectionParameterDiagnosticSettings, IProxyObjectHolder<IConnectionParameterProxy>
    {
        public ConnectionParameterDiagnosticSettings(IConnectionParameterProxy proxyObject)
        {
            ProxyObject = proxyObject;
        }

        public IConnectionParameterProxy ProxyObject { get; }
        public void UpdateFromProxy()
        {}

        public ConnectionParameterType Type { get { return ConnectionParameterType.DiagnosticSettings; } }
        public void Set(string parameter, object value)
        {
            // Every value is converted with ToString before it is sent, so callers must pass a
            // non-null value.
            IConnectionParameterProxy.getDiagnosticSettings(ProxyObject).set(parameter, value.ToString());
        }
    }
}
