/*
 * Bridges a native magnetometer calibration routine to the public MagnetometerCalibration API.
 * Construction creates a step mapper, reads the steps once to select the first manual step as
 * Step1Rotate3D, and sets up a listener container that registers with the proxy's step-changed
 * listener calls. Steps are converted lazily and cached. The mapper is shared with the
 * step-changed listener so event steps are mapped the same way. Parameter and requirement queries
 * report nothing supported, and running the calibration blocks in the proxy call.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Calibration
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Brimeto.Ssi.DriverCommon;
    using Brimeto.Ssi.DriverProxy.Common.Wrapper;
    using Brimeto.Ssi.Interfaces.Calibration;

    internal class MagnetometerCalibration : Interfaces.Calibration.MagnetometerCalibration
    {
        private readonly IMagnetometerCalibrationProxy _magnetometerCalibrationProxy;
        /// <summary>
        /// This field is null until the first read of Steps, then holds the mapped steps for every
        /// later read.
        /// </summary>
        private List<ICalibrationStep> _calibrationSteps;
        private ICalibrationStepVector _calibrationStepVector;
        private readonly StepMapper _stepMapper;
        private readonly ListenerBridgeContainer<CalibrationStepChangedEventArgs, CalibrationStepChangedListener> _calibrationStepChangedListenerBridgeContainer;

        internal MagnetometerCalibration(ProxySensor proxySensor, IMagnetometerCalibrationProxy magnetometerCalibrationProxy)
        {
            _magnetometerCalibrationProxy = magnetometerCalibrationProxy;
            // Must be set before Steps is read on the next line, since the Steps getter uses it
            // for every proxy step.
            _stepMapper = new StepMapper(proxySensor);
            // Step1Rotate3D is null if no step has the Manual type, as FirstOrDefault gives null
            // and the as cast keeps it null.
            Step1Rotate3D = Steps.FirstOrDefault(step => step.Type == CalibrationStepType.Manual) as ICalibrationStepManual;
            _calibrationStepChangedListenerBridgeContainer = new ListenerBridgeContainer<CalibrationStepChangedEventArgs, CalibrationStepChangedListener>(proxySensor, magnetometerCalibrationProxy.addCalibrationStepChangedListener, magnetometerCalibrationProxy.removeCalibrationStepChangedListener);
        }

        /// <summary>Gets all available calibration steps.</summary>
        public sealed override IEnumerable<ICalibrationStep> Steps
        {
            get
            {
                // The list is filled only once. Later reads return the same list even if the
                // proxy's steps change.
                if (_calibrationSteps == null)
                {
                    _calibrationSteps = new List<ICalibrationStep>();
                    _calibrationStepVector = _magnetometerCalibrationProxy.getSteps();
                    foreach (ICalibrationStepProxy calibrationSteProxy in _calibrationStepVector)
                    {
                        _calibrationSteps.Add(_stepMapper.MapStep(calibrationSteProxy));
                    }
                }

                return _calibrationSteps;
            }
        }

        /// <inheritdoc/>
        public override event EventHandler<CalibrationStepChangedEventArgs> CalibrationStepChanged
        {
            add
            {
                _calibrationStepChangedListenerBridgeContainer.Add(value);
                // Each add hands this object's mapper to the container's listener, which needs it
                // to map the native step in its callback.
                _calibrationStepChangedListenerBridgeContainer.GetListener().SetStepMapper(_stepMapper);
            }

            remove
            {
                _calibrationStepChangedListenerBridgeContainer.Remove(value);
            }
        }

        public override IEnumerable<CalibrationParameterType> ListSupportedParameterTypes()
        {
            // Because this list is empty, CreateParameter below cannot succeed for any type.
            return Enumerable.Empty<CalibrationParameterType>();
        }

        public override ICalibrationParameter CreateParameter(CalibrationParameterType type)
        {
            // Always throws ArgumentException with the type argument named.
            throw new ArgumentException("Unsupported parameter", "type");
        }

        public override IEnumerable<CalibrationRequirementType> ListSupportedCalibrationRequirementTypes()
        {
            return Enumerable.Empty<CalibrationRequirementType>();
        }

        public override ICalibrationRequirement GetCalibrationRequirement(CalibrationRequirementType type)
        {
            // Always throws, since no requirement types are reported as supported.
            throw new ArgumentException("Unsupported CalibrationRequirement", "type");
        }

        public override ICalibrationRequirement GetCalibrationRequirement(CalibrationRequirementType type, IEnumerable<ICalibrationParameter> parameters)
        {
            throw new ArgumentException("Unsupported CalibrationRequirement", "type");
        }

        public override void RunCalibrationBlocking(IEnumerable<ICalibrationParameter> parameters)
        {
            // Public parameters are converted through the parameter mapping table, and the proxy
            // call blocks until the calibration run ends.
            _magnetometerCalibrationProxy.runCalibrationBlocking(CalibrationParameterMap.Map.MapCalibrationParameters(parameters));
        }

        public override void EndRunCalibration(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }
    }
}
