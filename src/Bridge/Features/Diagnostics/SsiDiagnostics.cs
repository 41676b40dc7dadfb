/*
 * Gives diagnostic access to a sensor through a diagnostics proxy. Raw set and get commands are
 * forwarded, and raw messages from the proxy are raised as RawMessageReceived events.
 * Subscriptions go through a ListenerBridgeContainer that is handed the proxy's add and remove
 * methods for RawMessageListener instances. Each listener puts received messages on its event
 * queue. No connection check is made in the constructor or in the command methods.
 */
using System;
using Brimeto.Ssi.DriverCommon.Interfaces.Diagnostics;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.Interfaces.Diagnostics;


namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Diagnostics
{
    /// <summary>
    /// Proxy implementation of interface <see cref="ISsiDiagnostics"/>
    /// </summary>
    internal class SsiDiagnostics : SsiDiagnosticsBase
    {
        private readonly ProxySensor _proxySensor;
        private readonly ISsiDiagnosticsProxy _interface;
        private ListenerBridgeContainer<RawMessageArgs, RawMessageListener> _listenerBridgeContainer;

        public SsiDiagnostics(ProxySensor proxySensor, ISsiInterfaceProxy interfaceProxy)
        {
            _proxySensor = proxySensor;

            _interface = ISsiDiagnosticsProxy.getSsiDiagnostics(interfaceProxy);
            _listenerBridgeContainer = new ListenerBridgeContainer<RawMessageArgs, RawMessageListener>(_proxySensor,
                listener => _interface.addRawMessageListener(listener), listener => _interface.removeRawMessageListener(listener));
        }

        public override event EventHandler<RawMessageArgs> RawMessageReceived
        {
            add
            {
                _listenerBridgeContainer.Add(value);
            }

            remove
            {
                _listenerBridgeContainer.Remove(value);
            }
        }

        public override void SendSetCommand(uint id, byte[] command, uint responseId)
        {
            _interface.sendSetCommand(id, command, responseId);
        }

        public override byte[] SendGetCommand(uint id, byte[] command, uint responseId)
        {
            // The proxy fills this 1,048,576-byte buffer and returns the count that is used as the
            // number of received bytes.
            var buffer = new byte[1024 * 1024];
            var receivedBytes = _interface.sendGetCommand(id, command, responseId, buffer);

            // Only the received bytes are copied out: for example, 12 received bytes give a
            // 12-byte array. A count of zero or less gives null instead of an empty array.
            if (receivedBytes > 0)
            {
                byte[] data = new byte[receivedBytes];
                Array.Copy(buffer, data, receivedBytes);
                return data;
            }

            return null;

        }

        internal class RawMessageListener : IRawMessageListenerProxy, IListenerBridge<RawMessageArgs>
        {
            public IEventInvokeQueue<RawMessageArgs> EventInvokeQueue { get; set; }
            public EventHandler<RawMessageArgs> EventHandler { get; set; }

            public override void onRawMessageUpdate(int type, byte[] data)
            {
                // Type and payload are passed on as received.
                EventInvokeQueue.Enqueue(new RawMessageArgs(type, data));
            }

        }

    }

}
