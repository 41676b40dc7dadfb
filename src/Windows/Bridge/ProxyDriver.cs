/*
 * Windows driver base. Its constructor builds a license proxy from the application license, then
 * passes that proxy to the driver manager to load the named library into the inherited
 * _driverProxy.
 */
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;

namespace Brimeto.Ssi.DriverProxy.Common.Windows.Bridge
{
    public abstract class ProxyDriver : Common.ProxyDriver
    {
        private readonly IApplicationLicenseProxy _applicationLicenseProxy;

        protected ProxyDriver(IApplicationLicense license, string libraryName) : base(license)
        {
            _applicationLicenseProxy = GetIApplicationLicenseProxy(license);

            _driverProxy = DriverManagerInstance.loadDriver(libraryName, _applicationLicenseProxy);
        }
    }
}
