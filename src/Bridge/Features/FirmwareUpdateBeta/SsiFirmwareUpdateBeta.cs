/*
 * Runs firmware updates on a connected sensor through a firmware update proxy and raises the
 * proxy's progress callbacks as Progress events. A ListenerBridgeContainer built in the
 * constructor is handed the proxy's add and remove methods for ProgressListener instances and
 * takes the Progress subscriptions. The constructor needs no connection, but starting or
 * cancelling an update throws NotConnectedException unless the sensor is Connected.
 */
using System;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon.Interfaces;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.Interfaces.FirmwareUpdate;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Features.FirmwareUpdateBeta
{
    internal class SsiFirmwareUpdateBeta : SsiFirmwareUpdateBaseBeta
    {
        private readonly ProxySensor _proxySensor;
        private readonly ISsiFirmwareUpdateProxy _interface;
        private readonly ListenerBridgeContainer<ProgressEventArgs, ProgressListener> _progressListenerBridgeContainer;

        public override event EventHandler<ProgressEventArgs> Progress
        {
            add
            {
                _progressListenerBridgeContainer.Add(value);
            }

            remove
            {
                _progressListenerBridgeContainer.Remove(value);
            }
        }

        public SsiFirmwareUpdateBeta(ProxySensor proxySensor, ISsiInterfaceProxy interfaceProxy)
        {
            _proxySensor = proxySensor;

            _interface = ISsiFirmwareUpdateProxy.getSsiFirmwareUpdate(interfaceProxy);
            _progressListenerBridgeContainer = new ListenerBridgeContainer<ProgressEventArgs, ProgressListener>(_proxySensor,
                _interface.addProgressListener, _interface.removeProgressListener);
        }

        public override void FirmwareUpdate(string firmwareFile)
        {
            // Checked at call time because this object can exist while the sensor is disconnected.
            if (_proxySensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

            // The file path is passed to the proxy unchanged.
            _interface.firmwareUpdate(firmwareFile);
        }

        public override void CancelFirmwareUpdate()
        {
            if (_proxySensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

            _interface.cancelFirmwareUpdate();
        }

        private class ProgressListener : IFirmwareUpdateProgressListenerProxy, IListenerBridge<ProgressEventArgs>
        {
            public IEventInvokeQueue<ProgressEventArgs> EventInvokeQueue { get; set; }
            public EventHandler<ProgressEventArgs> EventHandler { get; set; }

            public override void onFirmwareUpdateProgress(int progress)
            {
                // Progress is forwarded as reported; while no queue is set, the update is dropped.
                EventInvokeQueue?.Enqueue(new ProgressEventArgs(progress));
            }
        }
    }
}
