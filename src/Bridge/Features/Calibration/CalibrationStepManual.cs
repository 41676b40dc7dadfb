/*
 * Exposes a manual calibration step. It wraps a step proxy through the CalibrationStep base class
 * and converts the native manual action into the public ManualAction enum through a two-way
 * mapping table.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Calibration
{
    using Brimeto.Ssi.DriverCommon;
    using Brimeto.Ssi.DriverProxy.Common.Wrapper;
    using Brimeto.Ssi.Interfaces.Calibration;

    public class CalibrationStepManual : CalibrationStep, ICalibrationStepManual
    {
        public CalibrationStepManual(ProxySensor proxySensor, ICalibrationStepProxy proxyObject) : base(proxySensor, proxyObject)
        {
        }

        /// <summary>
        /// Gets required manual action.
        /// </summary>
        public ManualAction ManualAction
        {
            // The value is read from the proxy on each access and is not cached. The native value
            // is converted back to the public key.
            get { return ManualActionMap.Map.MapValueToKey(ICalibrationStepProxy.getCalibrationStepManual(ProxyObject).getManualAction()); }
        }

        /// <summary>
        /// This table is private to this class and holds six one-to-one pairs between public and
        /// proxy manual actions.
        /// </summary>
        private class ManualActionMap : MappingTable<ManualActionMap, ManualAction, ManualActionProxy>
        {
            protected override void Fill()
            {
                Add(ManualAction.AimToTarget, ManualActionProxy.MA_AimToTarget);
                Add(ManualAction.MeasureLoop, ManualActionProxy.MA_MeasureLoop);
                Add(ManualAction.Rotate, ManualActionProxy.MA_Rotate);
                Add(ManualAction.Rotate3D, ManualActionProxy.MA_Rotate3D);
                Add(ManualAction.ChangePosition, ManualActionProxy.MA_ChangePosition);
                Add(ManualAction.AdjustFocus, ManualActionProxy.MA_AdjustFocus);
            }
        }
    }
}
