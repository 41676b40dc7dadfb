/*
 * Wraps a proxy calibration parameter as the managed ignore-warning parameter and keeps a cached
 * flag in the base class in step with the proxy. The constructor seeds the cache from the proxy,
 * the setter writes to both, and UpdateFromProxy pulls the proxy's current value back into the
 * cache.
 */
using Brimeto.Ssi.DriverCommon.Interfaces.Calibration;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Calibration
{
    /// <summary>
    /// This class represents the <see cref="ICalibrationIgnoreWarning" /> interface.
    /// </summary>
    public class CalibrationParameterIgnoreWarning : Brimeto.Ssi.DriverCommon.Interfaces.Calibration.CalibrationParameterIgnoreWarning,
        IProxyObjectHolder<ICalibrationParameterProxy>
    {
        public CalibrationParameterIgnoreWarning(ICalibrationParameterProxy proxyObject)
            : base(AsCalibrationParameterIgnoreWarningProxy(proxyObject).getIgnore())
        {
            this.ProxyObject = proxyObject;
        }

        public override bool Ignore
        {
            // Returns the cached value, so a change made on the proxy side is seen only after
            // UpdateFromProxy.
            get => base.Ignore;
            set
            {
                base.Ignore = value;
                AsCalibrationParameterIgnoreWarningProxy(this.ProxyObject).setIgnore(value);
            }
        }

        private static ICalibrationParameterIgnoreWarningProxy AsCalibrationParameterIgnoreWarningProxy(ICalibrationParameterProxy proxyObject)
        {
            return ICalibrationParameterProxy.getCalibrationParameterIgnoreWarning(proxyObject);
        }

        public ICalibrationParameterProxy ProxyObject { get; private set; }
        public void UpdateFromProxy()
        {
            // Assigns base.Ignore directly, which refreshes the cache without writing the value
            // back to the proxy.
            base.Ignore = AsCalibrationParameterIgnoreWarningProxy(this.ProxyObject).getIgnore();
        }


    }
}
