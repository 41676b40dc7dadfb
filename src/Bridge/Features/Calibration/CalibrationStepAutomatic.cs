/*
 * Exposes an automatic calibration step. It wraps a step proxy through the CalibrationStep base
 * class and converts the native automatic action into the public AutomaticAction enum through a
 * two-way mapping table.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Calibration
{
    using Brimeto.Ssi.DriverCommon;
    using Brimeto.Ssi.DriverProxy.Common.Wrapper;
    using Brimeto.Ssi.Interfaces.Calibration;

    /// <summary>
    /// Bridge implementation of an automatic calibration step.
    /// </summary>
    public class CalibrationStepAutomatic : CalibrationStep, ICalibrationStepAutomatic
    {
        public CalibrationStepAutomatic(ProxySensor proxySensor, ICalibrationStepProxy proxyObject) : base(proxySensor, proxyObject)
        {
        }

        /// <summary>
        /// Gets current action.
        /// </summary>
        public AutomaticAction AutomaticAction
        {
            // The proxy is asked again on every read, so a step that has advanced reports its
            // current action. The native enum value is converted back to its public key through
            // the table below.
            get { return AutomaticActionMap.Map.MapValueToKey(ICalibrationStepProxy.getCalibrationStepAutomatic(ProxyObject).getAutomaticAction()); }
        }

        public class AutomaticActionMap : MappingTable<AutomaticActionMap, AutomaticAction, AutomaticActionProxy>
        {
            /// <summary>
            /// The table pairs each of the six public actions with exactly one proxy constant.
            /// </summary>
            protected override void Fill()
            {
                Add(AutomaticAction.AimToTarget, AutomaticActionProxy.AA_AimToTarget);
                Add(AutomaticAction.CalibrateTilt, AutomaticActionProxy.AA_CalibrateTilt);
                Add(AutomaticAction.ChangeFace, AutomaticActionProxy.AA_ChangeFace);
                Add(AutomaticAction.Initiate, AutomaticActionProxy.AA_Initiate);
                Add(AutomaticAction.Measure, AutomaticActionProxy.AA_Measure);
                Add(AutomaticAction.ApplyResult, AutomaticActionProxy.AA_ApplyResult);
            }
        }
    }
}
