/*
 * Keeps a Bluetooth connection parameter in step with a proxy settings object. The address is read
 * from the proxy on construction and in UpdateFromProxy, and written back whenever
 * BluetoothParameter is set. A COM-port parameter is turned into an address by
 * BluetoothSerialPort.PortToAddress before it reaches the proxy. Setting Communicator wraps it in
 * a new CommunicatorProxy and registers that with the proxy's Bluetooth settings.
 */
using System;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon.Connection;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Connection
{
    class ConnectionParameterBluetoothSocketSettings : DriverCommon.Connection.ConnectionParameterBluetoothSocketSettings, IProxyObjectHolder<IConnectionParameterProxy>
    {
        private ICommunicator _communicator;
        private ICommunicatorProxy _communicatorProxy;

        private IBluetoothParameter _bluetoothParameter;

        public ConnectionParameterBluetoothSocketSettings(IConnectionParameterProxy proxyObject)
        {
            ProxyObject = proxyObject;
            UpdateFromProxy();
        }

        /// <summary>
        /// Fetches the proxy's Bluetooth settings anew on every use instead of caching them.
        /// </summary>
        private IConnectionParameterBluetoothSettingsProxy BluetoothSocketSettingsProxy => IConnectionParameterProxy.getBluetoothSettings(ProxyObject);

        public override IBluetoothParameter BluetoothParameter
        {
            get
            {
                // For an address parameter the getter refreshes the address from the proxy on
                // every read, so proxy-side changes show through. Other parameter types are
                // returned as stored.
                if (_bluetoothParameter?.Type == BluetoothParameterType.BPT_Address)
                {
                    ((IBluetoothParameterAddress)_bluetoothParameter).Address = BluetoothSocketSettingsProxy.getAddress();
                }

                return _bluetoothParameter;
            }
            set
            {
                _bluetoothParameter = value;
                if (_bluetoothParameter?.Type == BluetoothParameterType.BPT_Address)
                {
                    // A null address is sent to the proxy as an empty string.
                    BluetoothSocketSettingsProxy.setAddress(((IBluetoothParameterAddress)_bluetoothParameter).Address ?? String.Empty);
                }
                else if (_bluetoothParameter?.Type == BluetoothParameterType.BPT_ComPort)
                {
                    // PortToAddress returns null off Windows, when no matching device is found, or
                    // when the lookup throws. In that case the proxy address is left unchanged.
                    var address = BluetoothSerialPort.PortToAddress(((IBluetoothParameterComPort)_bluetoothParameter).Port);
                    if (!String.IsNullOrEmpty(address))
                    {
                        BluetoothSocketSettingsProxy.setAddress(address);
                    }
                }
            }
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

                // Each assignment builds a fresh CommunicatorProxy and registers it with the
                // proxy, replacing the one held in the field.
                _communicatorProxy = new CommunicatorProxy(_communicator);
                IConnectionParameterProxy.getBluetoothSettings(ProxyObject).setCommunicator(_communicatorProxy);

            }
        }

        public IConnectionParameterProxy ProxyObject { get; private set; }
        public void UpdateFromProxy()
        {
            // Rebuilds the parameter from the proxy's address string through the base class's
            // CreateBluetoothParameterInternal, discarding the current parameter object.
            _bluetoothParameter = CreateBluetoothParameterInternal(BluetoothSocketSettingsProxy.getAddress());
        }
    }
}
