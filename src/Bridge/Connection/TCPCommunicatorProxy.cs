/*
 * Adapts a connection-layer TCP communicator to the proxy interface. It forwards connect,
 * disconnect and message calls, and it bridges connection-state listeners through
 * ConnectionStateMap the same way as the serial proxy. setTarget and setUseSSL return false when
 * no communicator is held, and true once the values are written.
 */
using TX = Brimeto.Ssi.Connection;
using PX = Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverCommon;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Connection;

public class TCPCommunicatorProxy : PX.ITCPCommunicatorProxy
{
    /// <summary>
    /// Only setTarget and setUseSSL check this field for null; every other member uses it directly.
    /// </summary>
    private TX.ITCPCommunicator _communicator;
    private readonly ReverseListenerBridgeContainer<PX.IConnectionStateChangedListenerProxy, TX.ConnectionStateChangedEventArgs> _reverseListenerBridgeContainer;


    public TCPCommunicatorProxy(TX.ITCPCommunicator communicator)
    {
        _communicator = communicator;

        _reverseListenerBridgeContainer =
            new ReverseListenerBridgeContainer<PX.IConnectionStateChangedListenerProxy, TX.ConnectionStateChangedEventArgs>(
                method => _communicator.ConnectionStateChanged += method,
                method => _communicator.ConnectionStateChanged -= method,
                (listener, e) => listener.onConnectionStateChanged(MappingTable<ConnectionStateMap, TX.ConnectionState, PX.ConnectionStateProxy>.Map.MapKeyToValue(e.ConnectionState)));
    }

    public override bool connect()
    {
        return _communicator.Connect();
    }

    public override bool cancelConnect()
    {
        return _communicator.CancelConnect();
    }

    public override bool disconnect()
    {
        return _communicator.Disconnect();
    }

    public override void pushMessage(byte[] message)
    {
        _communicator.PushMessage(message);
    }
    public override void setMessageReceivedListener(PX.IMessageReceivedListenerProxy listener)
    {
        // Assigning replaces any earlier message listener, so only one receives messages at a
        // time.
        _communicator.MessageReceived = (_, e) => listener.onMessageReceived( e.Bytes, (uint)e.Length );
    }
    public override void addConnectionStateChangedListener(PX.IConnectionStateChangedListenerProxy listener)
    {
        _reverseListenerBridgeContainer.Add(listener);
    }
    public override void removeConnectionStateChangedListener(PX.IConnectionStateChangedListenerProxy listener)
    {
        _reverseListenerBridgeContainer.Remove(listener);
    }

    public override bool setTarget(string ipAddress, int port)
    {
        // Without a communicator nothing is written, and the caller only gets false.
        if (_communicator == null)
        {   
            return false;
        }

        // Address and port are stored as two separate, unvalidated assignments. The true result
        // means only that they were set, not that the target can be reached.
        _communicator.IpAddress = ipAddress;
        _communicator.Port = port;
        return true;
    }

    public override bool setUseSSL(bool on)
    {
        if (_communicator == null)
        {   
            return false;
        }
        
        _communicator.UseSSL = on;
        return true;
    }
}
