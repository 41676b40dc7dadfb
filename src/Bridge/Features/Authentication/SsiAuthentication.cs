/*
 * Gives access to a connected sensor's PIN and PUK by forwarding each call to an authentication
 * proxy taken from the sensor's interface proxy. The constructor and every method first require
 * the sensor's connection state to be Connected, and throw NotConnectedException otherwise.
 */
using Brimeto.Ssi.DriverCommon.Interfaces.Authentication;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.Interfaces.Authentication;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Authentication
{
    /// <summary>
    /// Proxy implementation of interface <see cref="ISsiAuthentication"/>
    /// </summary>
    internal class SsiAuthentication : SsiAuthenticationBase
    {
        private readonly ProxySensor _proxySensor;
        private readonly ISsiAuthenticationProxy _interfaceProxy;
        private readonly object _sychronizationObject = new object();

        public SsiAuthentication(ProxySensor proxySensor, ISsiInterfaceProxy interfaceProxy)
        {
            _proxySensor = proxySensor;

            // Checked before the authentication proxy is resolved, so building this object for a
            // disconnected sensor fails without touching the interface proxy.
            if (_proxySensor.ConnectionState != Ssi.Connection.ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

            _interfaceProxy = ISsiAuthenticationProxy.getAuthentication(interfaceProxy);
        }

        public override void SetAuthenticationPin(string pin)
        {
            // Checked again on each call because the sensor may have disconnected after
            // construction; the PIN is passed on unchanged.
            if (_proxySensor.ConnectionState != Ssi.Connection.ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

            _interfaceProxy.setAuthenticationPin(pin);
        }

        public override string GetAuthenticationPin()
        {
            if (_proxySensor.ConnectionState != Ssi.Connection.ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

            // Uses the same connection check as the setter; the returned string comes straight
            // from the proxy.
            return _interfaceProxy.getAuthenticationPin();
        }

        public override string GetAuthenticationPuk()
        {
            if (_proxySensor.ConnectionState != Ssi.Connection.ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

            return _interfaceProxy.getAuthenticationPuk();
        }
    }
}
