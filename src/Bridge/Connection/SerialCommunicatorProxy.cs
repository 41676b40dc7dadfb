/*
 * Adapts a connection-layer serial communicator to the proxy interface. Commands and serial
 * settings are forwarded unchanged. Message and serial-event callbacks are wrapped in lambdas that
 * unpack the event arguments. Connection-state listeners go through a reverse listener bridge
 * container, which hooks the communicator's ConnectionStateChanged event and converts each state
 * through ConnectionStateMap before calling the listener.
 */
using TX = Brimeto.Ssi.Connection;
using PX = Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverCommon;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Connection;

public class SerialCommunicatorProxy : PX.ISerialCommunicatorProxy
{
   
    private readonly TX.ISerialCommunicator _communicator;

    private readonly ReverseListenerBridgeContainer<PX.IConnectionStateChangedListenerProxy, TX.ConnectionStateChangedEventArgs> _reverseListenerBridgeContainer;

    public SerialCommunicatorProxy(TX.ISerialCommunicator communicator)
    {
        _communicator = communicator;

        // The container gets three delegates: one to attach a handler to ConnectionStateChanged,
        // one to detach it, and a converter. The converter maps e.ConnectionState to its proxy
        // value and calls onConnectionStateChanged on each listener.
        _reverseListenerBridgeContainer =
            new ReverseListenerBridgeContainer<PX.IConnectionStateChangedListenerProxy, TX.ConnectionStateChangedEventArgs>(
                method => _communicator.ConnectionStateChanged += method,
                method => _communicator.ConnectionStateChanged -= method,
                (listener, e) => listener.onConnectionStateChanged(MappingTable<ConnectionStateMap, TX.ConnectionState, PX.ConnectionStateProxy>.Map.MapKeyToValue(e.ConnectionState)
                ));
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

    public override void setMessageReceivedListener(PX.IMessageReceivedListenerProxy listener)
    {
        // This is a plain assignment, not +=, so each call replaces the previous message listener.
        // The byte count is cast to uint for the proxy signature.
        _communicator.MessageReceived = (_, e) => listener.onMessageReceived(e.Bytes, (uint)e.Length);
    }

    public override void addConnectionStateChangedListener(PX.IConnectionStateChangedListenerProxy listener)
    {
        _reverseListenerBridgeContainer.Add(listener);
    }
    public override void removeConnectionStateChangedListener(PX.IConnectionStateChangedListenerProxy listener)
    {
        _reverseListenerBridgeContainer.Remove(listener);
    }

    

    public override void pushMessage(byte[] message)
    {
        _communicator.PushMessage(message);
    }

    public override void setPort(int port)
    {
        _communicator.Port = port;
    }

    public override int getPort()
    {
        return _communicator.Port;
    }

    /// <summary>
    /// No range checking happens here; all four values go to the communicator as given.
    /// </summary>
    public override void setSerialParameter(int baudrate, int databit, int stopbit, char parity)
    {
        _communicator.SetSerialParameter(baudrate, databit, stopbit, parity);
    }

    public override void setBreak(bool on)
    {
        _communicator.SetBreak(on);
    }

    public override void setDTR(bool on)
    {
        _communicator.SetDTR(on);
    }

    public override void setRTS(bool on)
    {
        _communicator.SetRTS(on);
    }

    public override void setEventReceivedListener(PX.IEventReceivedListenerProxy listener)
    {
        // This also assigns rather than adds, so only the most recently set event listener
        // receives serial events.
        _communicator.EventReceived = (_, e) => listener.onEventReceived(e.Event, e.EventStat);
    }
}
