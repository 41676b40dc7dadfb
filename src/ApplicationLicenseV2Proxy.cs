using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;

namespace Brimeto.Ssi.DriverProxy.Common
{
    /// <summary>
    /// Hands a V2 licence to the native driver. Every virtual is overridden, because only the
    /// overrides are registered for the V2 callbacks; the native listeners for licence-file
    /// changes are attached to the licence's LicenseFileChanged event.
    /// </summary>
    internal class ApplicationLicenseV2Proxy : IApplicationLicenseV2Proxy
    {
        private readonly IApplicationLicenseV2 _license;
        private readonly ReverseListenerBridgeContainerSimple<ILicenseChangedEventListenerProxy> _licenseChangedListeners;

        public ApplicationLicenseV2Proxy(IApplicationLicenseV2 license)
        {
            _license = license;
            _licenseChangedListeners = new ReverseListenerBridgeContainerSimple<ILicenseChangedEventListenerProxy>(
                handler => _license.LicenseFileChanged += handler,
                handler => _license.LicenseFileChanged -= handler,
                listener => listener.onLicenseChangedEvent());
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
            return LicenseTypeProxy.LicenseType_V2;
        }

        public override string getEncryptedLicense(string applicationId)
        {
            return _license.GetEncryptedLicense(applicationId);
        }

        public override string getBrimetoId()
        {
            return _license.BrimetoId;
        }

        public override void addLicenseFileChangedNotificationCallback(ILicenseChangedEventListenerProxy listener)
        {
            _licenseChangedListeners.Add(listener);
        }

        public override void removeLicenseFileChangedNotificationCallback(ILicenseChangedEventListenerProxy listener)
        {
            _licenseChangedListeners.Remove(listener);
        }
    }
}
