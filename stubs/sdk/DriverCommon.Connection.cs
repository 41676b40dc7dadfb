// Stand-in for the SDK's Brimeto.Ssi.DriverCommon.Connection parameter bases that the library derives from (see README.md).
using Brimeto.Ssi.Connection;

namespace Brimeto.Ssi.DriverCommon.Connection
{
    public abstract class ConnectionParameterBluetoothSocketSettings : IConnectionParameter
    {
        public virtual IBluetoothParameter BluetoothParameter { get; set; }

        public virtual ICommunicator Communicator { get; set; }

        /// <summary>
        /// The parameter for an address the driver reports: "COMn" gives a COM port parameter,
        /// anything else a Bluetooth address parameter.
        /// </summary>
        protected IBluetoothParameter CreateBluetoothParameterInternal(string address)
        {
            if (address != null
                && address.StartsWith("COM", System.StringComparison.OrdinalIgnoreCase)
                && int.TryParse(address.Substring(3), out int port))
            {
                return new BluetoothParameterComPort(port);
            }

            return new BluetoothParameterAddress(address);
        }
    }

    public abstract class ConnectionParameterIPSettings : IConnectionParameter
    {
        public virtual ICommunicator Communicator { get; set; }

        public virtual string Host { get; set; }

        public virtual int Port { get; set; }
    }

    public abstract class ConnectionParameterWifiSettings : IConnectionParameter
    {
        public virtual ICommunicator Communicator { get; set; }

        public virtual string Host { get; set; }

        public virtual int Port { get; set; }
    }

    public abstract class ConnectionParameterSerialSettings : IConnectionParameter
    {
        public virtual ICommunicator Communicator { get; set; }

        public virtual int Port { get; set; }
    }

    public abstract class ConnectionParameterUSBSettings : IConnectionParameter
    {
        public virtual ICommunicator Communicator { get; set; }

        public virtual int ProductId { get; set; }

        public virtual int VendorId { get; set; }
    }

    public abstract class ConnectionParameterRadioCommonSettings : IConnectionParameter
    {
        public virtual int Channel { get; set; }

        public virtual int NetworkId { get; set; }

        public int ChannelMinimum { get; protected set; }

        public int ChannelMaximum { get; protected set; }

        public int NetworkIdMinimum { get; protected set; }

        public int NetworkIdMaximum { get; protected set; }
    }

    public abstract class ConnectionParameterSerialNumber : IConnectionParameter
    {
        public virtual string SerialNumber { get; set; }
    }

    public abstract class ConnectionParameterPin : IConnectionParameter
    {
        public virtual string Pin { get; set; }
    }

    public abstract class ConnectionParameterPuk : IConnectionParameter
    {
        public virtual string Puk { get; set; }
    }
}
