// Stand-in for the SDK's Brimeto.Ssi.Connection types that the library uses (see README.md).
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.DriverCommon;

namespace Brimeto.Ssi.Connection
{
    public enum ConnectionState
    {
        Disconnected,
        Connecting,
        Connected,
        Disconnecting,
        LinkDown
    }

    public enum ConnectionType
    {
        Native,
        NativeBluetooth,
        NativeSerial,
        NativeUsb,
        NativeTcp,
        NativeRadio,
        NativeRadioBluetooth,
        NativeBase,
        NativeBaseBluetooth,
        NativeDeviceServer,
        NativeSerialViaIp,
        NativeOnboardUsb,
        Usb,
        OnboardSerial,
        OnboardUsb,
        Bluetooth,
        Wifi,
        Tcp,
        RadioBluetooth,
        Serial,
        Radio
    }

    public enum ConnectionParameterType
    {
        BluetoothSocketSettings,
        SerialSettings,
        WiFiSettings,
        IPSettings,
        USBSettings,
        RadioSettings,
        SerialNumber,
        Pin,
        Puk,
        DiagnosticSettings
    }

    public enum DisconnectMode
    {
        KeepRunning,
        Restart,
        ShutDown,
        RestartCommunication
    }

    public enum BluetoothParameterType
    {
        BPT_Address,
        BPT_ComPort
    }

    /// <summary>A parameter of a connection, created by the sensor for one ConnectionParameterType.</summary>
    public interface IConnectionParameter
    {
    }

    public interface IConnectionParameterDiagnosticSettings : IConnectionParameter
    {
        ConnectionParameterType Type { get; }

        void Set(string parameter, object value);
    }

    /// <summary>The connection type and its parameters, handed to ISensor.Connect.</summary>
    public class ConnectionSettings
    {
        public ConnectionSettings(ConnectionType connectionType, IEnumerable<IConnectionParameter> connectionParameters)
        {
            ConnectionType = connectionType;
            ConnectionParameters = connectionParameters?.ToList() ?? new List<IConnectionParameter>();
        }

        public ConnectionType ConnectionType { get; }

        public IEnumerable<IConnectionParameter> ConnectionParameters { get; }
    }

    public class ConnectionStateChangedEventArgs : EventArgs
    {
        public ConnectionStateChangedEventArgs(ISensor sensor, ConnectionState connectionState)
        {
            Sensor = sensor;
            ConnectionState = connectionState;
        }

        public ISensor Sensor { get; }

        public ConnectionState ConnectionState { get; }
    }

    public class MessageReceivedEventArgs : EventArgs
    {
        public MessageReceivedEventArgs(byte[] bytes, int length)
        {
            Bytes = bytes;
            Length = length;
        }

        public byte[] Bytes { get; }

        public int Length { get; }
    }

    public class EventReceivedEventArgs : EventArgs
    {
        public EventReceivedEventArgs(uint @event, uint eventStat)
        {
            Event = @event;
            EventStat = eventStat;
        }

        public uint Event { get; }

        public uint EventStat { get; }
    }

    /// <summary>A link to the instrument that the application provides; the driver talks through it.</summary>
    public interface ICommunicator
    {
        event EventHandler<ConnectionStateChangedEventArgs> ConnectionStateChanged;

        /// <summary>Set by the driver; the communicator calls it with every message from the instrument.</summary>
        EventHandler<MessageReceivedEventArgs> MessageReceived { get; set; }

        bool Connect();

        bool CancelConnect();

        bool Disconnect();

        void PushMessage(byte[] message);
    }

    public interface ISerialCommunicator : ICommunicator
    {
        int Port { get; set; }

        /// <summary>Set by the driver; the communicator calls it with every serial line event.</summary>
        EventHandler<EventReceivedEventArgs> EventReceived { get; set; }

        void SetSerialParameter(int baudrate, int databit, int stopbit, char parity);

        void SetBreak(bool on);

        void SetDTR(bool on);

        void SetRTS(bool on);
    }

    public interface ITCPCommunicator : ICommunicator
    {
        string IpAddress { get; set; }

        int Port { get; set; }

        bool UseSSL { get; set; }
    }

    public interface IBluetoothParameter
    {
        BluetoothParameterType Type { get; }
    }

    public interface IBluetoothParameterAddress : IBluetoothParameter
    {
        string Address { get; set; }
    }

    public interface IBluetoothParameterComPort : IBluetoothParameter
    {
        int Port { get; }
    }

    public class BluetoothParameterAddress : IBluetoothParameterAddress
    {
        public BluetoothParameterAddress(string address)
        {
            Address = address;
        }

        public BluetoothParameterType Type => BluetoothParameterType.BPT_Address;

        public string Address { get; set; }
    }

    public class BluetoothParameterComPort : IBluetoothParameterComPort
    {
        public BluetoothParameterComPort(int port)
        {
            Port = port;
        }

        public BluetoothParameterType Type => BluetoothParameterType.BPT_ComPort;

        public int Port { get; }
    }
}
