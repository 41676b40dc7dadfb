/*
 * Takes a one-time snapshot of the driver information a proxy reports. All five values are fetched
 * once in the constructor and stay fixed through private setters.
 */
using System;

using Brimeto.Ssi.DriverProxy.Common.Wrapper;

namespace Brimeto.Ssi.DriverProxy.Common
{
    /// <summary>
    /// Driver Information for proxy driver.
    /// </summary>
    public class ProxyDriverInformation : DriverCommon.IDriverInformation
    {
        public ProxyDriverInformation(IDriverInformationProxy driverInformation)
        {
            var driverInformationProxy = driverInformation;
            LicenseName = driverInformationProxy.getLicenseName();
            Copyright = driverInformationProxy.getCopyright();
            Version = driverInformationProxy.getVersion();
            DisplayName = driverInformationProxy.getDisplayName();
            // Guid.Parse throws if the reported identifier is null or not in a GUID format, so
            // construction fails rather than yielding an empty id.
            UniqueId = Guid.Parse(driverInformationProxy.getUniqueId());
        }

        #region IDriverInformation Members

        public Guid UniqueId { get; private set; }

        public string DisplayName { get; private set; }

        public string Version { get; private set; }

        public string Copyright { get; private set; }

        public string LicenseName { get; private set; }

        #endregion
    }
}
