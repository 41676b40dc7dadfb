/*
 * Receives step-changed callbacks from the native proxy and turns the native step into a public
 * step object with the mapper it was given. It then passes the resulting event args to the event
 * invoke queue.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Calibration
{
    using System;
    using Brimeto.Ssi.DriverCommon;
    using Brimeto.Ssi.DriverProxy.Common.Wrapper;
    using Brimeto.Ssi.Interfaces.Calibration;

    public class CalibrationStepChangedListener : ICalibrationStepChangedListenerProxy, IListenerBridge<CalibrationStepChangedEventArgs>
    {
        private StepMapper _stepMapper;

        public IEventInvokeQueue<CalibrationStepChangedEventArgs> EventInvokeQueue { get; set; }

        public EventHandler<CalibrationStepChangedEventArgs> EventHandler { get; set; }

        /// <summary>
        /// This must be called before the first callback arrives, because calibrationStepChanged
        /// uses the mapper without a null check.
        /// </summary>
        public void SetStepMapper(StepMapper stepMapper)
        {
            _stepMapper = stepMapper;
        }

        public override void calibrationStepChanged(CalibrationStepChangedEventProxy arg0)
        {
            EventInvokeQueue.InvokeEvent(new CalibrationStepChangedEventArgs(_stepMapper.MapStep(arg0.getStep())));
        }
    }
}
