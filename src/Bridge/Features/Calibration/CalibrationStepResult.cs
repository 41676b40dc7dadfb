/*
 * Exposes the results of a calibration step by reading the result list from the native proxy and
 * converting each supported entry into a public result object. All lookup methods go through the
 * CalibrationResults property. That property asks the proxy again on every call, so each lookup
 * sees the current results rather than a snapshot.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Calibration
{
    using System.Collections.Generic;
    using System.Linq;
    using Brimeto.Ssi.DriverCommon;
    using Brimeto.Ssi.DriverCommon.Interfaces.Corrections;
    using Brimeto.Ssi.DriverProxy.Common.Wrapper;
    using Brimeto.Ssi.Interfaces.Calibration;

    public class CalibrationStepResult : CalibrationStep, ICalibrationStepResult
    {
        private readonly ICalibrationStepResultProxy _calibrationStepResultProxy;

        public CalibrationStepResult(ProxySensor proxySensor, ICalibrationStepProxy proxyObject) : base(proxySensor, proxyObject)
        {
            // The result-step view of the proxy is taken once here and reused by every later read
            // of CalibrationResults.
            _calibrationStepResultProxy = ICalibrationStepProxy.getCalibrationStepResult(proxyObject);
        }

        private IEnumerable<ICalibrationResult> CalibrationResults
        {
            get { return MapResults(_calibrationStepResultProxy.getCalibrationResults()); }
        }

        /// <summary>
        /// This is a lazy iterator, so proxies are converted only as the caller enumerates them.
        /// Only the IMU centering alignment error type is converted, reading yaw, pitch and roll
        /// from the proxy. Any other result type is skipped, so HasCalibrationResult reports false
        /// for it.
        /// </summary>
        protected virtual IEnumerable<ICalibrationResult> MapResults(
            ICalibrationResultVector calibrationResults)
        {
            foreach (ICalibrationResultProxy proxy in calibrationResults)
            {
                if (proxy.getCalibrationResultType() ==
                    CalibrationResultTypeProxy.CRT_ImuCenteringAlignmentError)
                {
                    IImuCenteringAlignmentErrorProxy error =
                        IImuCenteringAlignmentErrorProxy.getImuCenteringAlignmentError(proxy);
                    yield return new ImuCenteringAlignmentError(error.getYaw(), error.getPitch(), error.getRoll());
                }
            }
        }

        public bool HasCalibrationResult(CalibrationResultType type)
        {
            return CalibrationResults.Any(r => r.CalibrationResultType == type);
        }
        
        public TCalibrationResult GetCalibrationResult<TCalibrationResult>(CalibrationResultType<TCalibrationResult> type) where TCalibrationResult : class, ICalibrationResult
        {
            // Returns null when no result matches, because FirstOrDefault yields null and casting
            // null to a class type stays null.
            return (TCalibrationResult)CalibrationResults.FirstOrDefault(r => r.CalibrationResultType == type);
        }

        public ICalibrationResult GetCalibrationResult(CalibrationResultType type)
        {
            return CalibrationResults.FirstOrDefault(r => r.CalibrationResultType == type);
        }
    }
}
