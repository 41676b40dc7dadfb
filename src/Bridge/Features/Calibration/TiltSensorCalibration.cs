/*
 * Exposes a tilt sensor's calibration, held by an ITiltCalibrationProxy, through the
 * Interfaces.Calibration.TiltSensorCalibration API. Steps are fetched from the proxy on first
 * access, and each is wrapped by a StepMapper that is shared with the step-changed listener, so
 * steps reported in events are mapped the same way. The constructor reads Steps to find the first
 * automatic step, so the step list is fetched at construction. Parameters and calibration
 * requirements are not supported: the list methods return empty sequences, and the create and get
 * methods throw.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.Interfaces.Calibration;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Calibration
{
    /// <summary>
    /// Interface for calibration actions for a tilt sensor
    /// </summary>
    class TiltSensorCalibration : Interfaces.Calibration.TiltSensorCalibration
    {
        /// <summary>
        /// Backing storage for mapped steps
        /// </summary>
        private List<ICalibrationStep> _calibrationSteps;

        /// <summary>
        /// Keeps a reference to the vector returned by getSteps alongside the mapped steps built
        /// from its elements.
        /// </summary>
        private ICalibrationStepVector _calibrationStepVector;

        private readonly ITiltCalibrationProxy _tiltCalibrationProxy;
        private readonly StepMapper _stepMapper;

        /// <summary>
        /// Adds and removes CalibrationStepChanged handlers through the proxy's add and remove
        /// listener methods, bound to the sensor it is created with.
        /// </summary>
        private readonly ListenerBridgeContainer<CalibrationStepChangedEventArgs, CalibrationStepChangedListener> _calibrationStepChangedListenerBridgeContainer;

        internal TiltSensorCalibration(ProxySensor proxySensor, ITiltCalibrationProxy tiltCalibrationProxy)
        {
            _tiltCalibrationProxy = tiltCalibrationProxy;
            _stepMapper = new StepMapper(proxySensor);

            // Step1Calibrate is the first step whose type is Automatic, or null if there is none.
            // Reading Steps here is what triggers the first getSteps call.
            Step1Calibrate = Steps.FirstOrDefault(step => step.Type == CalibrationStepType.Automatic) as ICalibrationStepAutomatic;

            // Register a ListenerBridgeContainer
            _calibrationStepChangedListenerBridgeContainer = new ListenerBridgeContainer<CalibrationStepChangedEventArgs, CalibrationStepChangedListener>(
                proxySensor,
                tiltCalibrationProxy.addCalibrationStepChangedListener,
                tiltCalibrationProxy.removeCalibrationStepChangedListener);
        }

        /// <inheritdoc cref="Brimeto.Ssi.Interfaces.Calibration.TiltSensorCalibration.Steps"/>
        public sealed override IEnumerable<ICalibrationStep> Steps
        {
            get
            {
                // Defer fetching of steps until they are needed
                if (_calibrationSteps == null)
                {
                    // Built once and reused, so later reads return the same list without asking
                    // the proxy again.
                    _calibrationSteps = new List<ICalibrationStep>();
                    // Make a copy of the steps
                    _calibrationStepVector = _tiltCalibrationProxy.getSteps();
                    foreach (var step in _calibrationStepVector)
                    {
                        // Each proxy step goes through the shared StepMapper, so an unknown step
                        // type throws from here.
                        _calibrationSteps.Add(_stepMapper.MapStep(step));
                    }
                }

                return _calibrationSteps;
            }
        }

        public override event EventHandler<CalibrationStepChangedEventArgs> CalibrationStepChanged
        {
            add
            {
                // After the handler is added, the container's bridge listener is fetched and given
                // the shared StepMapper, so steps carried by change events are wrapped like those
                // in Steps. This runs on every add.
                _calibrationStepChangedListenerBridgeContainer.Add(value);

                // Sync and bind the proxy objects returned by the CalibrationStepChanged bridge listener
                var stepChangedListener = _calibrationStepChangedListenerBridgeContainer.GetListener();
                stepChangedListener.SetStepMapper(_stepMapper);
            }
            // Removal only unregisters the handler and leaves the step mapper on the bridge
            // listener in place.
            remove => _calibrationStepChangedListenerBridgeContainer.Remove(value);
        }

        /// <inheritdoc cref="Brimeto.Ssi.Interfaces.Calibration.TiltSensorCalibration.ListSupportedParameterTypes"/>
        public override IEnumerable<CalibrationParameterType> ListSupportedParameterTypes()
        {
            // No calibration parameter types are supported, which is why CreateParameter throws
            // for every type.
            return Enumerable.Empty<CalibrationParameterType>();
        }

        /// <inheritdoc cref="Brimeto.Ssi.Interfaces.Calibration.TiltSensorCalibration.CreateParameter"/>
        public override ICalibrationParameter CreateParameter(CalibrationParameterType type)
        {
            // Rejects every type with an ArgumentException that names the type argument.
            throw new ArgumentException(@"Unsupported parameter", nameof(type));
        }

        /// <inheritdoc cref="Brimeto.Ssi.Interfaces.Calibration.TiltSensorCalibration.ListSupportedCalibrationRequirementTypes"/>
        public override IEnumerable<CalibrationRequirementType> ListSupportedCalibrationRequirementTypes()
        {
            return Enumerable.Empty<CalibrationRequirementType>();
        }

        /// <inheritdoc cref="Brimeto.Ssi.Interfaces.Calibration.TiltSensorCalibration.GetCalibrationRequirement(CalibrationRequirementType)"/>
        public override ICalibrationRequirement GetCalibrationRequirement(CalibrationRequirementType type)
        {
            // Every requirement type is rejected, matching the empty list returned by
            // ListSupportedCalibrationRequirementTypes.
            throw new ArgumentException(@"Unsupported CalibrationRequirement", nameof(type));
        }

        /// <inheritdoc cref="Brimeto.Ssi.Interfaces.Calibration.TiltSensorCalibration.GetCalibrationRequirement(CalibrationRequirementType, IEnumerable{ICalibrationParameter})"/>
        public override ICalibrationRequirement GetCalibrationRequirement(CalibrationRequirementType type, IEnumerable<ICalibrationParameter> parameters)
        {
            // Behaves like the single-argument overload and ignores the parameters.
            throw new ArgumentException(@"Unsupported CalibrationRequirement", nameof(type));
        }

        /// <inheritdoc cref="Brimeto.Ssi.Interfaces.Calibration.TiltSensorCalibration.RunCalibrationBlocking"/>
        public override void RunCalibrationBlocking(IEnumerable<ICalibrationParameter> parameters)
        {
            // Converts the parameters to their proxy form through the CalibrationParameterMap
            // table, then passes them to the proxy's blocking run.
            _tiltCalibrationProxy.runCalibrationBlocking(MappingTable<CalibrationParameterMap, CalibrationParameterType, CalibrationParameterTypeProxy>.Map.MapCalibrationParameters(parameters));
        }

        /// <inheritdoc cref="Brimeto.Ssi.Interfaces.Calibration.TiltSensorCalibration.EndRunCalibration"/>
        public override void EndRunCalibration(IAsyncResult asyncResult)
        {
            // Completes an asynchronous run by calling EndMethod on the given IAsyncResult.
            asyncResult.EndMethod();
        }
    }
}
