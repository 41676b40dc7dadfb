using Brimeto.Ssi.DriverProxy.Common.Wrapper;

namespace Brimeto.Ssi.DriverProxy.Common
{
    /// <summary>
    /// Hands the application's licence to the native driver: the native side asks its questions
    /// through the director callbacks, which are answered from the wrapped licence.
    /// </summary>
    internal class ApplicationLicenseProxy : IApplicationLicenseProxy
    {
        private readonly IApplicationLicense _license;

        public ApplicationLicenseProxy(IApplicationLicense license)
        {
            _license = license;
        }

        public override string getApplicationId()
        {
            return _license.ApplicationId;
        }

        public override string getHostSerialNumber()
        {
            return _license.HostSerialNumber;
        }

        public override bool isSensorDriverAllowed(string sensorModel)
        {
            return _license.IsSensorDriverAllowed(sensorModel);
        }

        public override LicenseTypeProxy getLicenseType()
        {
            return LicenseTypeProxy.LicenseType_V1;
        }
    }
}
