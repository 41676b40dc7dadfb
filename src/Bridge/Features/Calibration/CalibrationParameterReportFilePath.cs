/*
 * Wraps a proxy calibration parameter as the managed report-file-path parameter and caches the
 * path in the base class. The constructor reads the initial path from the proxy, the setter
 * updates the cache and then the proxy, and UpdateFromProxy reloads the cache from the proxy.
 */
using Brimeto.Ssi.DriverCommon.Interfaces.Calibration;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Calibration
{
    /// <summary>
    /// This class represents the <see cref="ICalibrationReportFilePath" /> interface.
    /// </summary>
    public class CalibrationParameterReportFilePath : Brimeto.Ssi.DriverCommon.Interfaces.Calibration.CalibrationParameterReportFilePath,
        IProxyObjectHolder<ICalibrationParameterProxy>
    {
        public CalibrationParameterReportFilePath(ICalibrationParameterProxy proxyObject)
            : base(AsCalibrationParameterReportFilePathProxy(proxyObject).getReportFilePath())
        {
            this.ProxyObject = proxyObject;
        }

        public override string ReportFilePath
        {
            // Reads the cached path, which can lag behind the proxy until UpdateFromProxy is
            // called.
            get => base.ReportFilePath;
            set
            {
                base.ReportFilePath = value;
                AsCalibrationParameterReportFilePathProxy(this.ProxyObject).setReportFilePath(value);
            }
        }

        /// <summary>
        /// Converts the generic proxy to its report-file-path view on each call instead of storing
        /// that view.
        /// </summary>
        private static ICalibrationParameterReportFilePathProxy AsCalibrationParameterReportFilePathProxy(ICalibrationParameterProxy proxyObject)
        {
            return ICalibrationParameterProxy.getCalibrationParameterReportFilePath(proxyObject);
        }

        public ICalibrationParameterProxy ProxyObject { get; private set; }
        public void UpdateFromProxy()
        {
            base.ReportFilePath = AsCalibrationParameterReportFilePathProxy(this.ProxyObject).getReportFilePath();
        }


    }
}
