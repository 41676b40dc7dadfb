/*
 * Merges two proxy callbacks, calibration state changes and progress updates, into a single stream
 * of CalibrationStateChangedEventArgs. The constructor creates two nested listener objects and
 * exposes them so the owner can register them with the proxy. Each listener forwards its callback
 * to a private handler here. Both handlers share the last state and last progress, so every queued
 * event carries the newest value of each. Events are put on EventInvokeQueue and are dropped while
 * no queue is set.
 */
using System;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.Interfaces.Calibration;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Calibration
{
    /// <summary>
    /// This class represents internal used listeners for the <see cref="Brimeto.Ssi.DriverCommon.Interfaces.Calibration.CalibrationStep"/>
    /// </summary>
    internal class CalibrationStateChangeAndProgressListener :
        IListenerBridge<CalibrationStateChangedEventArgs>
    {
        /// <summary>
        /// Written by state callbacks and read by progress callbacks, so a progress event reports
        /// the state last seen, or the enum's default before any state has arrived.
        /// </summary>
        private CalibrationState _lastCalibrationState;
        private int _lastProgress;

        #region IListenerBridge<CalibrationStateChangedEventArgs>

        public IEventInvokeQueue<CalibrationStateChangedEventArgs> EventInvokeQueue { get; set; }
        public EventHandler<CalibrationStateChangedEventArgs> EventHandler { get; set; }

        #endregion

        internal ICalibrationProgressListenerProxy CalibrationProgressListener { get; set; }

        internal ICalibrationStateChangedListenerProxy CalibrationStateChangedListener { get; set; }

        public CalibrationStateChangeAndProgressListener()
        {
            this.CalibrationStateChangedListener = new InternalCalibrationStateChangedListener(this.HandlecalibrationStateChange);
            this.CalibrationProgressListener = new InternalCalibrationProgressListener(this.HandleProgressUpdate);
        }

        /// <summary>
        /// A state change resets progress. Complete means 100, and every other state means 0,
        /// until progress updates arrive.
        /// </summary>
        private void HandlecalibrationStateChange(CalibrationState calibrationState)
        {
            this._lastCalibrationState = calibrationState;
            // Example: Complete gives (Complete, 100). Any other state gives (state, 0), and a
            // later progress update of 40 then gives (state, 40).
            this._lastProgress = calibrationState == CalibrationState.Complete
                ? 100
                : 0;
            this.EventInvokeQueue?.Enqueue(new CalibrationStateChangedEventArgs(this._lastCalibrationState, this._lastProgress));
        }

        private void HandleProgressUpdate(int progress)
        {
            this._lastProgress = progress;
            // Progress is paired with the stored state rather than with a state read from the
            // proxy.
            this.EventInvokeQueue?.Enqueue(new CalibrationStateChangedEventArgs(this._lastCalibrationState, this._lastProgress));
        }

        private class InternalCalibrationStateChangedListener : ICalibrationStateChangedListenerProxy
        {
            private readonly Action<CalibrationState> _handlecalibrationStateChange;

            public InternalCalibrationStateChangedListener(Action<CalibrationState> handlecalibrationStateChange)
            {
                _handlecalibrationStateChange = handlecalibrationStateChange;
            }

            public override void calibrationStateChanged(CalibrationStateChangedEventProxy arg0)
            {
                try
                {
                    // The proxy state is mapped back to the managed enum. Any exception from the
                    // mapping or from the handler is caught here and reported to
                    // EventHandlerExceptionNotifier, so it does not reach the proxy's callback
                    // caller.
                    _handlecalibrationStateChange(DriverCommon.MappingTable<SsiCalibration.CalibrationStateMap, CalibrationState, CalibrationStateProxy>.Map.
                        MapValueToKey(arg0.getState()));
                }
                catch (Exception exception)
                {
                    EventHandlerExceptionNotifier.Instance.OnExceptionOccured(this, exception);
                }
            }
        }

        private class InternalCalibrationProgressListener : ICalibrationProgressListenerProxy
        {
            private readonly Action<int> _handleProgressUpdate;

            public InternalCalibrationProgressListener(Action<int> handleProgressUpdate)
            {
                _handleProgressUpdate = handleProgressUpdate;
            }

            public override void onCalibrationProgressUpdate(CalibrationProgressProxy calibrationProgress)
            {
                try
                {
                    // Progress is passed through as reported, with no clamping to 0–100.
                    // Exceptions are reported the same way as for state changes.
                    _handleProgressUpdate(calibrationProgress.getProgress());
                }
                catch (Exception exception)
                {
                    EventHandlerExceptionNotifier.Instance.OnExceptionOccured(this, exception);
                }
            }
        }
    }
}
