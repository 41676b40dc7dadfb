/*
 * Wraps an ICommunicator so it can be handed to the proxy layer as an ICommunicatorProxy. The
 * connect, cancelConnect, disconnect and pushMessage calls go straight to the communicator and
 * return its results unchanged. Incoming messages reach the proxy listener through a single
 * delegate assigned on the communicator. Connection-state listeners are kept in a
 * ReverseListenerBridgeContainer, which subscribes to the communicator's ConnectionStateChanged
 * event and converts each state to its proxy form before calling the listener.
 */
using System.Collections.Generic;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Connection
{
    /// <summary>
    /// Adapts communications with <see cref="ISerialData"/> sensors
    /// </summary>
    public class CommunicatorProxy : ICommunicatorProxy
    {
        private readonly ICommunicator _communicator;

        /// <summary>
        /// Holds the proxy-side connection-state listeners and owns the subscription to the
        /// communicator's ConnectionStateChanged event.
        /// </summary>
        private readonly ReverseListenerBridgeContainer<IConnectionStateChangedListenerProxy, ConnectionStateChangedEventArgs> _reverseListenerBridgeContainer;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="communicator">communicator</param>
        public CommunicatorProxy(ICommunicator communicator)
        {
            _communicator = communicator;

            // The first two lambdas attach and detach a handler on the communicator's event. The
            // third turns each event's ConnectionState into a ConnectionStateProxy through the
            // ConnectionStateMap mapping table before notifying the listener.
            _reverseListenerBridgeContainer = new ReverseListenerBridgeContainer<IConnectionStateChangedListenerProxy, ConnectionStateChangedEventArgs>(
                                              method => _communicator.ConnectionStateChanged += method,
                                              method => _communicator.ConnectionStateChanged -= method,
                                              (listener, e) => listener.onConnectionStateChanged(
                                                  DriverCommon.MappingTable<ConnectionStateMap, ConnectionState, ConnectionStateProxy>.Map.MapKeyToValue(e.ConnectionState)));


        }

        /// <inheritdoc cref="ICommunicatorProxy.connect"/>
        public override bool connect()
        {
            // Returns the communicator's own success flag as is.
            return _communicator.Connect();
        }

        /// <inheritdoc cref="ICommunicatorProxy.cancelConnect"/>
        public override bool cancelConnect()
        {
            return _communicator.CancelConnect();
        }

        /// <inheritdoc cref="ICommunicatorProxy.disconnect"/>
        public override bool disconnect()
        {
            return _communicator.Disconnect();
        }

        /// <inheritdoc cref="ICommunicatorProxy.setMessageReceivedListener"/>
        public override void setMessageReceivedListener(IMessageReceivedListenerProxy listener)
        {
            // Assigns rather than adds, so each call replaces the previous message listener. The
            // length is cast to uint to fit the proxy signature.
            _communicator.MessageReceived = (sender, e) => listener.onMessageReceived(e.Bytes, (uint)e.Length);
        }

        /// <inheritdoc cref="ICommunicatorProxy.addConnectionStateChangedListener"/>
        public override void addConnectionStateChangedListener(IConnectionStateChangedListenerProxy listener)
        {
            // The container, not this class, decides how listeners are bridged to the
            // communicator's event.
            _reverseListenerBridgeContainer.Add(listener);
        }

        /// <inheritdoc cref="ICommunicatorProxy.removeConnectionStateChangedListener"/>
        public override void removeConnectionStateChangedListener(IConnectionStateChangedListenerProxy listener)
        {
            _reverseListenerBridgeContainer.Remove(listener);
        }

        /// <inheritdoc cref="ICommunicatorProxy.pushMessage"/>
        public override void pushMessage(byte[] message)
        {
            _communicator.PushMessage(message);
        }
    }
}
