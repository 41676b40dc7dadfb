/*
 * Mirrors USB vendor and product ids between the base class and the proxy's USB settings, reading
 * both on construction and pushing each new value on set. Any assigned communicator is wrapped in
 * a plain CommunicatorProxy, with no USB-specific variant, and registered with the proxy's USB
 * settings.
 */
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon.Connection;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Connection
{
    class ConnectionParameterUSBSettings : DriverCommon.Connection.ConnectionParameterUSBSettings, IProxyObjectHolder<IConnectionParameterProxy>
    {
        private ICommunicator _communicator;
        private CommunicatorProxy _communicatorProxy;

        public IConnectionParameterProxy ProxyObject { get; private set; }
 
        public ConnectionParameterUSBSettings(IConnectionParameterProxy proxyObject)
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

                // Each assignment creates a new wrapper and replaces the one held in the field.
                _communicatorProxy = new CommunicatorProxy(_communicator);
                IConnectionParameterProxy.getUSBSettings(ProxyObject).setCommunicator(_communicatorProxy);
            }
        }

        public override int ProductId
        {
            get { return base.ProductId; }
            set
            {
                base.ProductId = value;
                // The proxy call is skipped while ProxyObject is null.
                if (ProxyObject != null)
                {
                    IConnectionParameterProxy.getUSBSettings(ProxyObject).setProductId(value);
                }
            }
        }

        public override int VendorId
        {
            get { return base.VendorId; }
            set
            {
                base.VendorId = value;
                if (ProxyObject != null)
                {
                    IConnectionParameterProxy.getUSBSettings(ProxyObject).setVendorId(value);
                }
            }
        }


        /// <summary>
        /// Reads the product id and then the vendor id into the base properties, bypassing the
        /// overriding setters so nothing is echoed back.
        /// </summary>
        public void UpdateFromProxy()
        {
            base.ProductId = IConnectionParameterProxy.getUSBSettings(ProxyObject).getProductId();
            base.VendorId = IConnectionParameterProxy.getUSBSettings(ProxyObject).getVendorId();
        }
    }
}
