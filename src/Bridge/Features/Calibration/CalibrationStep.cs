/*
 * Presents a proxy calibration step as ICalibrationStep. Commands go straight to the proxy, and
 * State and Type are read from it on each access and mapped to managed enums. StateChanged
 * subscriptions go through a ListenerBridgeContainer. That container is given two callbacks, which
 * attach or detach both proxy listeners of a CalibrationStateChangeAndProgressListener together,
 * so state changes and progress reach subscribers as one event.
 */
using System;
using Brimeto.Ssi.DriverCommon.Interfaces.Calibration;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.Interfaces.Calibration;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Calibration
{ 
    /// <summary>
    /// This class represents the <see cref="ICalibrationStep" /> interface.
    /// </summary>
    public class CalibrationStep : ICalibrationStep, IProxyObjectHolder<ICalibrationStepProxy>
    {

        private readonly ListenerBridgeContainer<CalibrationStateChangedEventArgs, CalibrationStateChangeAndProgressListener>
            _calibrationStateChangedListenerBridgeContainer;

        /// <summary>
        /// Protected, so only derived step types create instances.
        /// </summary>
        protected CalibrationStep(ProxySensor proxySensor, ICalibrationStepProxy proxyObject)
        {
            this.ProxyObject = proxyObject;
            this._calibrationStateChangedListenerBridgeContainer = new ListenerBridgeContainer<CalibrationStateChangedEventArgs, CalibrationStateChangeAndProgressListener>(proxySensor,
                listener =>
                {
                    // Both proxy listeners are added together, so the combined listener receives
                    // progress and state from the same step. The removal callback detaches the
                    // same pair.
                    this.ProxyObject.addCalibrationProgressListener(listener.CalibrationProgressListener);
                    this.ProxyObject.addCalibrationStateChangedListener(listener.CalibrationStateChangedListener);
                }, 
                listener =>
                {
                    this.ProxyObject.removeCalibrationProgressListener(listener.CalibrationProgressListener);
                    this.ProxyObject.removeCalibrationStateChangedListener(listener.CalibrationStateChangedListener);
                });
        }

        public event EventHandler<CalibrationStateChangedEventArgs> StateChanged
        {
            add
            {
                // Subscription bookkeeping is left to the container.
                this._calibrationStateChangedListenerBridgeContainer.Add(value);
            }

            remove
            {
                this._calibrationStateChangedListenerBridgeContainer.Remove(value);
            }
        }

        public virtual void Cancel()
        {
            // These commands make no connection check, unlike the authentication calls.
            this.ProxyObject.cancel();
        }

        public virtual void Confirm()
        {
            this.ProxyObject.confirm();
        }

        public virtual void Reset()
        {
            this.ProxyObject.reset();
        }

        public virtual CalibrationState State
        {
            // Not cached: every read asks the proxy and maps the proxy state back through the
            // calibration state table.
            get { return DriverCommon.MappingTable<SsiCalibration.CalibrationStateMap, CalibrationState, CalibrationStateProxy>.Map.MapValueToKey(this.ProxyObject.getState()); }
        }

        public CalibrationStepType Type
        {
            get { return DriverCommon.MappingTable<CalibrationStepTypeMap, CalibrationStepType, CalibrationStepTypeProxy>.Map.MapValueToKey(this.ProxyObject.getType()); }
        }

        public ICalibrationStepProxy ProxyObject { get; private set; }
        public void UpdateFromProxy()
        {
        }

        /// <summary>
        /// Maps the three step types; Type relies on this table to translate the proxy value.
        /// </summary>
        private class CalibrationStepTypeMap : MappingTable<CalibrationStepTypeMap, CalibrationStepType, CalibrationStepTypeProxy>
        {
            protected override void Fill()
            {
                this.Add(CalibrationStepType.Automatic, CalibrationStepTypeProxy.CST_Automatic);
                this.Add(CalibrationStepType.Manual, CalibrationStepTypeProxy.CST_Manual);
                this.Add(CalibrationStepType.Result, CalibrationStepTypeProxy.CST_Result);
            }
        }
    }
}
