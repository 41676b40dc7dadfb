/*
 * Mirrors radio channel and network id settings with the proxy's radio settings. The Channel and
 * NetworkId setters store locally and then push to the proxy. The minimum and maximum bounds are
 * only read from the proxy, in UpdateFromProxy, which the constructor calls so the object starts
 * with the proxy's values.
 */
using Brimeto.Ssi.DriverCommon.Connection;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Connection
{
    internal class ConnectionParameterRadioCommonSettings : DriverCommon.Connection.ConnectionParameterRadioCommonSettings, IProxyObjectHolder<IConnectionParameterProxy>
    {
        public IConnectionParameterProxy ProxyObject { get; private set; }

        public ConnectionParameterRadioCommonSettings(IConnectionParameterProxy proxyObject)
        {
            ProxyObject = proxyObject;
            UpdateFromProxy();
        }

        public override int Channel
        {
            get { return base.Channel; }
            set
            {
                base.Channel = value;
                // Skips the proxy call while ProxyObject is still null.
                if (ProxyObject != null)
                {
                    AsConnectionParameterRadioSettingsProxy(ProxyObject).setChannel(value);
                }
            }
        }

        public override int NetworkId
        {
            get { return base.NetworkId; }
            set
            {
                base.NetworkId = value;
                if (ProxyObject != null)
                {
                    // Same null guard as Channel, so only a set proxy receives the network id.
                    AsConnectionParameterRadioSettingsProxy(ProxyObject).setNetworkId(value);
                }
            }
        }

        private static IConnectionParameterRadioSettingsProxy AsConnectionParameterRadioSettingsProxy(IConnectionParameterProxy proxyObject)
        {
            return IConnectionParameterProxy.getRadioSettings(proxyObject);
        }
        public void UpdateFromProxy()
        {
            // Loads the current values and their allowed ranges through base so nothing is written
            // back. The values are taken as given, with no check here that Channel lies between
            // ChannelMinimum and ChannelMaximum.
            base.Channel = AsConnectionParameterRadioSettingsProxy(ProxyObject).getChannel();
            base.ChannelMaximum = AsConnectionParameterRadioSettingsProxy(ProxyObject).getChannelMaximum();
            base.ChannelMinimum = AsConnectionParameterRadioSettingsProxy(ProxyObject).getChannelMinimum();
            base.NetworkId = AsConnectionParameterRadioSettingsProxy(ProxyObject).getNetworkId();
            base.NetworkIdMaximum = AsConnectionParameterRadioSettingsProxy(ProxyObject).getNetworkIdMaximum();
            base.NetworkIdMinimum = AsConnectionParameterRadioSettingsProxy(ProxyObject).getNetworkIdMinimum();
        }
    }
}
