using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverManagement;

namespace Brimeto.Ssi.DriverProxy.Common
{
    public abstract class ProxyDriver : DriverBase
    {
        /// <summary>
        /// Returns the same wrapper for the same license object for as long as both are alive; a
        /// null license gives null.
        /// </summary>
        internal static IApplicationLicenseProxy GetIApplicationLicenseProxy(IApplicationLicense license)
        {
            if (license == null)
            {
                return null;
            }
            
            lock (_applicationLicenseList)
            {
                //get (hopefully) the only IApplicationLicenseProxy associated with this IApplicationLicense
                foreach (var pairs in _applicationLicenseList.ToArray())
                {
                    if (pairs.Key.TryGetTarget(out IApplicationLicense keyLicense))
                    {
                        if (keyLicense == license)
                        {
                            if (pairs.Value.TryGetTarget(out var proxyLicense))
                            {
                                return proxyLicense;
                            }

                            // The license is alive but its wrapper was collected; the entry is
                            // removed and a new wrapper is created below.
                            _applicationLicenseList.Remove(pairs.Key);
                        }
                    }
                    else
                    {
                        _applicationLicenseList.Remove(pairs.Key);
                    }
                }

                // V2 licenses get the V2 wrapper so that the V2 members stay reachable through the
                // proxy.
                if (license is IApplicationLicenseV2)
                {
                    var licenseProxy = new ApplicationLicenseV2Proxy(license as IApplicationLicenseV2);
                    _applicationLicenseList.Add(
                        new System.WeakReference<IApplicationLicense>(license),
                        new System.WeakReference<IApplicationLicenseProxy>(licenseProxy) 
                    );
                    return licenseProxy;
                }
                else
                {
                    var proxy = new ApplicationLicenseProxy(license);
                    _applicationLicenseList.Add(
                        new System.WeakReference<IApplicationLicense>(license),
                        new System.WeakReference<IApplicationLicenseProxy>(proxy)
                    );
                    return proxy;
                }
            }
        }

        /// <summary>
        /// Both sides are weak. WeakReference keys compare by reference, which is why lookup scans
        /// the entries instead of using a key lookup.
        /// </summary>
        private static Dictionary<System.WeakReference<IApplicationLicense>, System.WeakReference<IApplicationLicenseProxy>>
            _applicationLicenseList = new Dictionary<System.WeakReference<IApplicationLicense>, System.WeakReference<IApplicationLicenseProxy>>();

        // Constructors
        protected ProxyDriver(IApplicationLicense license)
            : base(license)
        {
        }

        private static IDriverManagerProxy _driverManagerInstance;
        protected IDriverProxy _driverProxy;

        /// <summary>
        /// Gets the DriverManager instance.
        /// </summary>
        /// <value>
        /// The driver manager instance.
        /// </value>
        internal static IDriverManagerProxy DriverManagerInstance
        {
            get
            {
                // The first call creates the manager without a lock, so concurrent first calls may
                // each create one.
                if (_driverManagerInstance == null)
                {
                    _driverManagerInstance = BrimetoSsiDriverManagement.getDriverManagerInstance();
                }

                // Runs on every access, so changes to DriverManagerBase.DriverLogFilePath reach
                // the native manager on its next use.
                UpdateNativeDriverLogFilePath();

                return _driverManagerInstance;
            }
        }

        /// <summary>
        /// The log file path is now available via the "DriverManagerBase.DriverLogFilePath"
        /// passing it to the native code into a single location for native and .net code to use.
        /// </summary>
        public static void UpdateNativeDriverLogFilePath()
        {
            // Before the manager exists there is nothing to update; DriverManagerInstance sends
            // the path when it is first read.
            if (_driverManagerInstance == null)
                return;

            // send it to the underlying driver if it is set
            if (!string.IsNullOrEmpty(DriverManagerBase.DriverLogFilePath))
            {
                // Calls the native setter only when the path differs.
                if (_driverManagerInstance.getDriverLogFilePath() != DriverManagerBase.DriverLogFilePath)
                    _driverManagerInstance.setDriverLogFilePath(DriverManagerBase.DriverLogFilePath);
            }
            else
            {
                // DriverLogFilePath is not set; let the driver select its default.
                _driverManagerInstance.setDriverLogFilePath(string.Empty);            
            }
        }

        protected override DriverCommon.IDriverInformation CreateDriverInformation()
        {
            // Requires _driverProxy to be set first; derived drivers must assign it before driver
            // information is built.
            return new ProxyDriverInformation(_driverProxy.getDriverInformation());
        }

        protected string GetBrimetoId()
        {
            // Only V2 licenses carry an id; other licenses give null.
            if (License is IApplicationLicenseV2 l)
                return l.BrimetoId;

            return null;
        }
    }
}
