/*
 * Exercises the calibration interface of a connected simulated sensor. The tests list its three
 * supported calibrations and run the tilt and magnetometer calibrations through their Begin/End
 * pair. They watch the active-type, step and state events each run raises, and read the IMU
 * centering alignment error that a tilt run leaves behind. Events can arrive on other threads, so
 * the tests collect them in blocking collections and take them with a timeout. The last test
 * derives its own sensor class and reads the same correction through the native sensor proxy,
 * checking that it matches the managed calibration result.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon.Connection;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.Interfaces.Calibration;
using Xunit;
using CorrectionValues = Brimeto.Ssi.DriverProxy.Common.Bridge.Features.CorrectionValues;

namespace Brimeto.Ssi.DriverProxy.Common.Tests
{
    public class CalibrationTests
    {
        /// <summary>
        /// Shared empty parameter list for every run; the rejection test below shows that no
        /// calibration accepts any parameter type.
        /// </summary>
        private static readonly ICalibrationParameter[] NoParameters = new ICalibrationParameter[0];

        /// <summary>
        /// Returns the next collected event in arrival order, waiting up to ten seconds; a missing
        /// event fails the assertion instead of blocking the test forever.
        /// </summary>
        private static T Next<T>(BlockingCollection<T> events)
        {
            Assert.True(events.TryTake(out T item, TimeSpan.FromSeconds(10)));
            return item;
        }

        /// <summary>
        /// Picks the one supported calibration of type T; Single throws if the sensor lists none or
        /// more than one.
        /// </summary>
        private static T Calibration<T>(ProxySensor sensor) where T : CalibrationContainer =>
            sensor.GetInterface<ISsiCalibration>().ListSupportedCalibrations().OfType<T>().Single();

        [Fact]
        public void TiltCalibrationRunsWithEventsAndLeavesImuCenteringAlignmentError()
        {
            var sensor = Simulated.ConnectedSensor();
            var calibration = sensor.GetInterface<ISsiCalibration>();
            Assert.Equal(3, calibration.ListSupportedCalibrations().Count());
            var tilt = Calibration<TiltSensorCalibration>(sensor);
            // One automatic step followed by a result step; the order matters because the result
            // is later read from Steps.Last().
            Assert.Equal(new[] { CalibrationStepType.Automatic, CalibrationStepType.Result }, tilt.Steps.Select(s => s.Type));
            Assert.Equal(AutomaticAction.CalibrateTilt, tilt.Step1Calibrate.AutomaticAction);

            var active = new BlockingCollection<CalibrationType>();
            var started = new List<CalibrationStepType>();
            var states = new BlockingCollection<CalibrationStateChangedEventArgs>();
            // Handlers are attached before the run starts, so the first events of the run are not
            // missed.
            calibration.ActiveCalibrationTypeChanged += (s, e) => active.Add(e.CalibrationType);
            tilt.CalibrationStepChanged += (s, e) => started.Add(e.Step.Type);
            tilt.Step1Calibrate.StateChanged += (s, e) => states.Add(e);

            // EndRunCalibration waits for the run begun here, with no callback and no state
            // object, so the assertions below see a finished run.
            tilt.EndRunCalibration(tilt.BeginRunCalibration(NoParameters, null, null));

            // The active type is set to tilt while the run lasts and goes back to None afterwards,
            // giving exactly these two events in order.
            Assert.Equal(CalibrationType.TiltSensorCalibration, Next(active));
            Assert.Equal(CalibrationType.None, Next(active));
            Assert.Equal(new[] { CalibrationStepType.Automatic, CalibrationStepType.Result }, started);
            var seen = new List<CalibrationStateChangedEventArgs>();
            // Collects state events until Complete arrives; since Next fails after ten seconds, a
            // run that never completes fails here instead of looping.
            do seen.Add(Next(states)); while (seen.Last().State != CalibrationState.Complete);
            Assert.Equal(CalibrationState.Prepare, seen.First().State);
            // Running reports with progress 0 are filtered out, and the remaining reports must be
            // exactly 10, 20, …, 100 in that order.
            Assert.Equal(Enumerable.Range(1, 10).Select(i => i * 10),
                seen.Where(e => e.State == CalibrationState.Running && e.Progress > 0).Select(e => e.Progress));

            var result = (ICalibrationStepResult)tilt.Steps.Last();
            Assert.True(result.HasCalibrationResult(CalibrationResultType.ImuCenteringAlignmentError));
            var error = result.GetCalibrationResult(CalibrationResultType.ImuCenteringAlignmentError);
            // The value is cast to CalibrationResultType for this second call, and its result is
            // cast to the DriverCommon correction type; both reads must give the same yaw, pitch
            // and roll.
            var untyped = (DriverCommon.Interfaces.Corrections.ImuCenteringAlignmentError)result.GetCalibrationResult((CalibrationResultType)CalibrationResultType.ImuCenteringAlignmentError);
            // A nonzero yaw shows that the run wrote a value rather than leaving a default.
            Assert.NotEqual(0.0, error.Yaw);
            Assert.Equal((error.Yaw, error.Pitch, error.Roll), (untyped.Yaw, untyped.Pitch, untyped.Roll));
        }

        [Fact]
        public void MagnetometerCalibrationCompletesWhenConfirmedAndFailsWhenCanceled()
        {
            var magnetometer = Calibration<MagnetometerCalibration>(Simulated.ConnectedSensor());
            var rotate = magnetometer.Step1Rotate3D;
            Assert.Equal(ManualAction.Rotate3D, rotate.ManualAction);
            // The handler calls whatever answer holds at that moment, so the second run can switch
            // to Cancel without subscribing again.
            Action answer = rotate.Confirm;
            // The step waits in WaitForConfirm until the handler answers; without the handler the
            // run would not finish.
            rotate.StateChanged += (s, e) => { if (e.State == CalibrationState.WaitForConfirm) answer(); };

            magnetometer.EndRunCalibration(magnetometer.BeginRunCalibration(NoParameters, null, null));
            // After a confirmed run every step, including the result step, reaches Complete.
            Assert.All(magnetometer.Steps, step => Assert.Equal(CalibrationState.Complete, step.State));

            answer = rotate.Cancel;
            // A canceled step makes EndRunCalibration throw SsiException. The rotate step stays
            // Canceled, and the last step is never reached, so it stays Idle.
            Assert.Throws<SsiException>(() => magnetometer.EndRunCalibration(magnetometer.BeginRunCalibration(NoParameters, null, null)));
            Assert.Equal(CalibrationState.Canceled, rotate.State);
            Assert.Equal(CalibrationState.Idle, magnetometer.Steps.Last().State);
        }

        [Fact]
        public void CalibrationsRejectEveryParameterAndRequirement()
        {
            foreach (var calibration in Simulated.ConnectedSensor().GetInterface<ISsiCalibration>().ListSupportedCalibrations())
            {
                Assert.Empty(calibration.ListSupportedParameterTypes());
                Assert.Empty(calibration.ListSupportedCalibrationRequirementTypes());
                // Every defined parameter type is refused, not only those that would be listed.
                foreach (CalibrationParameterType type in Enum.GetValues(typeof(CalibrationParameterType)))
                {
                    Assert.Throws<ArgumentException>(() => calibration.CreateParameter(type));
                }

                // The default requirement type is refused both with and without parameters.
                Assert.Throws<ArgumentException>(() => calibration.GetCalibrationRequirement(default));
                Assert.Throws<ArgumentException>(() => calibration.GetCalibrationRequirement(default, NoParameters));
            }
        }

        /// <summary>A driver author's sensor that reads the correction values through its native sensor.</summary>
        private class CorrectionSensor : ProxySensor
        {
            public CorrectionSensor(IDriverProxy driverProxy) : base(driverProxy)
            {
            }

            /// <summary>
            /// Reads the correction as a derived driver would: it goes through the protected native
            /// sensor proxy, not through the managed calibration interface.
            /// </summary>
            public CorrectionValues.ImuCenteringAlignmentError ImuCenteringAlignmentError()
            {
                // Asks the native sensor for its correction-values interface and converts the
                // returned object to the correction-values proxy.
                var values = ISsiCorrectionValuesProxy.getSsiCorrectionValues(_sensorProxy.getInterface(SsiInterfaceTypeProxy.IT_SsiCorrectionValues));
                Assert.True(values.isSupported(CorrectionValueTypeProxy.IT_ImuCenteringAlignmentError));
                // Wraps the native error in the Bridge feature type so that its yaw, pitch and
                // roll can be compared.
                return new CorrectionValues.ImuCenteringAlignmentError(values.getError(CorrectionValueTypeProxy.IT_ImuCenteringAlignmentError));
            }
        }

        [Fact]
        public void DerivedSensorReadsImuCenteringAlignmentErrorOfLastTiltCalibration()
        {
            var driver = new TestDriver(new TestLicense());
            var sensor = Simulated.Connect(new CorrectionSensor(driver.DriverProxy));
            // Before any tilt calibration has run, reading the correction ends in
            // InvalidOperationException.
            Assert.Throws<InvalidOperationException>(() => sensor.ImuCenteringAlignmentError());

            var tilt = Calibration<TiltSensorCalibration>(sensor);
            // RunCalibrationBlocking returns only after the run has ended, so the correction is
            // already stored when it is read below.
            tilt.RunCalibrationBlocking(NoParameters);
            var result = ((ICalibrationStepResult)tilt.Steps.Last()).GetCalibrationResult(CalibrationResultType.ImuCenteringAlignmentError);
            var correction = sensor.ImuCenteringAlignmentError();
            Assert.Equal((result.Yaw, result.Pitch, result.Roll), (correction.Yaw, correction.Pitch, correction.Roll));
            // Keeps the driver object reachable until this point, so it cannot be collected while
            // the sensor created from it is in use.
            GC.KeepAlive(driver);
        }
    }
}
