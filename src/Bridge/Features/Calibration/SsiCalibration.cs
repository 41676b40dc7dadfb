/*
 * Serves as the sensor's calibration interface on top of a native calibration proxy. It requires a
 * connected sensor both when it is constructed and whenever the calibration list is read. It
 * builds that list once from the proxy's supported calibrations, turning each native container
 * into a tilt calibration, magnetometer calibration or magnetometer alignment object. Native
 * calibration types and states are mapped to the public enums. Changes of the active calibration
 * type arrive through a nested listener registered via a listener container, and that listener
 * reuses this class's type mapping.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Calibration
{
    using System;
    using System.Collections.Generic;
    using Brimeto.Ssi.DriverCommon;
    using Brimeto.Ssi.DriverCommon.Interfaces.Calibration;
    using Brimeto.Ssi.DriverProxy.Common.Wrapper;
    using Brimeto.Ssi.Interfaces;
    using Brimeto.Ssi.Interfaces.Calibration;

    public class SsiCalibration : SsiCalibrationBase
    {
        private readonly ProxySensor _proxySensor;
        private readonly ISsiCalibrationProxy _interfaceProxy;
        /// <summary>
        /// This field is null until Calibrations is first read; after that it holds the built list.
        /// </summary>
        private IEnumerable<CalibrationContainer> _calibrations;
        private readonly ListenerBridgeContainer<CalibrationTypeEventArgs, ActiveCalibrationChangedListener> _activeListenerBridgeContainer;

        /// <summary>
        /// This is the listener type registered through _activeListenerBridgeContainer for the
        /// ActiveCalibrationTypeChanged event.
        /// </summary>
        private class ActiveCalibrationChangedListener : IActiveCalibrationChangedListenerProxy, IListenerBridge<CalibrationTypeEventArgs>
        {
            /// <inheritdoc />
            public override void activeCalibrationTypeChanged(CalibrationTypeEventProxy calibrationTypeEvent)
            {
                // Finds the sensor's calibration interface through the queue and casts it to
                // SsiCalibration. This lets it call the protected MapCalibrationType, including
                // any subclass override. The cast requires that interface to be this class or
                // derived from it.
                CalibrationType calibrationType = ((SsiCalibration)EventInvokeQueue.Sensor.GetInterface<ISsiCalibration>()).MapCalibrationType(calibrationTypeEvent.getCalibrationType());
                EventInvokeQueue.Enqueue(new CalibrationTypeEventArgs(calibrationType));
            }

            /// <inheritdoc />
            public IEventInvokeQueue<CalibrationTypeEventArgs> EventInvokeQueue { get; set; }

            /// <inheritdoc />
            public EventHandler<CalibrationTypeEventArgs> EventHandler { get; set; }
        }

        /// <summary>
        /// A two-way table between the six public calibration states and their proxy counterparts.
        /// </summary>
        internal class CalibrationStateMap : MappingTable<CalibrationStateMap, CalibrationState, CalibrationStateProxy>
        {
            protected override void Fill()
            {
                Add(CalibrationState.Canceled, CalibrationStateProxy.CS_Canceled);
                Add(CalibrationState.Complete, CalibrationStateProxy.CS_Complete);
                Add(CalibrationState.Idle, CalibrationStateProxy.CS_Idle);
                Add(CalibrationState.Prepare, CalibrationStateProxy.CS_Prepare);
                Add(CalibrationState.Running, CalibrationStateProxy.CS_Running);
                Add(CalibrationState.WaitForConfirm, CalibrationStateProxy.CS_WaitForConfirm);
            }
        }

        public SsiCalibration(ProxySensor proxySensor, ISsiInterfaceProxy interfaceProxy)
        {
            _proxySensor = proxySensor;
            // The check runs before the proxy is touched, so a disconnected sensor fails with
            // NotConnectedException and no listener container is created.
            if (_proxySensor.ConnectionState != Ssi.Connection.ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

            // Narrows the general interface proxy to its calibration view, which every other
            // member of this class uses.
            _interfaceProxy = ISsiCalibrationProxy.getSsiCalibration(interfaceProxy);
            _activeListenerBridgeContainer = new ListenerBridgeContainer<CalibrationTypeEventArgs, ActiveCalibrationChangedListener>(proxySensor, _interfaceProxy.addActiveCalibrationChangeListener, _interfaceProxy.removeActiveCalibrationChangeListener);
        }

        /// <inheritdoc />
        public override CalibrationType ActiveCalibrationType
        {
            // The active type is read from the proxy on every access, and an unlisted native value
            // maps to None.
            get { return MapCalibrationType(_interfaceProxy.getActiveCalibrationType()); }
            set { }
        }

        /// <inheritdoc />
        public override event EventHandler<CalibrationTypeEventArgs> ActiveCalibrationTypeChanged
        {
            add { _activeListenerBridgeContainer.Add(value); }
            remove { _activeListenerBridgeContainer.Remove(value); }
        }

        /// <inheritdoc />
        protected override IEnumerable<CalibrationContainer> Calibrations
        {
            get
            {
                // This check runs on every read, even when the list is already cached. A sensor
                // that has disconnected since then gets NotConnectedException instead of the old
                // list.
                if (_proxySensor.ConnectionState != Ssi.Connection.ConnectionState.Connected)
                {
                    throw new NotConnectedException();
                }

                if (_calibrations != null)
                {
                    return _calibrations;
                }

                List<CalibrationContainer> calibrationContainers = new List<CalibrationContainer>();
                // The list is built only once. Later reads return the cached list without asking
                // the proxy again.
                foreach (ICalibrationContainerProxy calibrationContainerProxy in _interfaceProxy.listSupportedCalibrations())
                {
                    CalibrationContainer calibrationContainer = MapCalibration(calibrationContainerProxy);
                    // Entries for which MapCalibration returns null are dropped. For example, a
                    // proxy list of tilt, none and magnetometer calibration yields two containers.
                    if (calibrationContainer != null)
                    {
                        calibrationContainers.Add(calibrationContainer);
                    }
                }

                _calibrations = calibrationContainers;
                return _calibrations;
            }
        }

        /// <summary>
        /// This method is virtual so a subclass can support more types. CT_None and any type not
        /// listed give null, which the Calibrations getter skips.
        /// </summary>
        protected virtual CalibrationContainer MapCalibration(
            ICalibrationContainerProxy calibrationContainerProxy)
        {
            switch (calibrationContainerProxy.getType())
            {
                case CalibrationTypeProxy.CT_TiltSensorCalibration:
                    return new TiltSensorCalibration(_proxySensor, ITiltCalibrationProxy.getTiltCalibration(calibrationContainerProxy));
                case CalibrationTypeProxy.CT_MagnetometerCalibration:
                    return new MagnetometerCalibration(_proxySensor, IMagnetometerCalibrationProxy.getMagnetometerCalibration(calibrationContainerProxy));
                case CalibrationTypeProxy.CT_MagnetometerAllignment:
                    return new MagnetometerAlignment(_proxySensor, IMagnetometerAlignmentProxy.getMagnetometerAlignment(calibrationContainerProxy));
                case CalibrationTypeProxy.CT_None:
                    return null;
                default:
                    return null;
            }
        }

        /// <summary>
        /// CT_None and any unlisted value both map to CalibrationType.None, so this implementation
        /// only returns one of the four listed public values.
        /// </summary>
        protected virtual CalibrationType MapCalibrationType(CalibrationTypeProxy calibrationTypeProxy)
        {
            switch (calibrationTypeProxy)
            {
                case CalibrationTypeProxy.CT_TiltSensorCalibration:
                    return CalibrationType.TiltSensorCalibration;
                case CalibrationTypeProxy.CT_MagnetometerCalibration:
                    return CalibrationType.MagnetometerCalibration;
                case CalibrationTypeProxy.CT_MagnetometerAllignment:
                    return CalibrationType.MagnetometerAlignment;
                case CalibrationTypeProxy.CT_None:
                    return CalibrationType.None;
                default:
                    return CalibrationType.None;
            }
        }
    }
}
