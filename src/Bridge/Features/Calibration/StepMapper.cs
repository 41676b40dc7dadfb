/*
 * Turns a proxy calibration step into the matching ICalibrationStep wrapper, chosen by the step
 * type the proxy reports.
 */
using System;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.Interfaces.Calibration;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Calibration
{
#pragma warning disable 1591
    public class StepMapper
    {
        protected readonly ProxySensor ProxySensor;

        public StepMapper(ProxySensor proxySensor)
        {
            ProxySensor = proxySensor;
        }

        /// <summary>
        /// Virtual so a subclass can handle further step types. Each wrapper receives the sensor
        /// and the proxy step. Any type other than manual, automatic or result throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public virtual ICalibrationStep MapStep(ICalibrationStepProxy step)
        {
            switch (step.getType())
            {
                case CalibrationStepTypeProxy.CST_Manual:
                    return new CalibrationStepManual(ProxySensor, step);
                case CalibrationStepTypeProxy.CST_Automatic:
                    return new CalibrationStepAutomatic(ProxySensor, step);
                case CalibrationStepTypeProxy.CST_Result:
                    return new CalibrationStepResult(ProxySensor, step);
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }
    }
#pragma warning restore 1591
}
