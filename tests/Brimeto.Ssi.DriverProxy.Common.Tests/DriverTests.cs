/*
 * Loads the native test driver through TestDriver and checks the information it reports and the
 * managed exceptions for a bad library name or a refused licence. Further tests cover passing the
 * driver log path to the native driver manager, and the V2 licence's Brimeto id and file-change
 * notification. The log path lives on the process-wide manager, so its test puts the path back in
 * finally.
 */
using System;
using System.Runtime.Loader;
using Brimeto.Ssi;
using Brimeto.Ssi.DriverManagement;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Xunit;

namespace Brimeto.Ssi.DriverProxy.Common.Tests
{
    public class DriverTests
    {
        [Fact]
        public void LoadsDriverAndReportsItsInformation()
        {
            var license = new TestLicense();
            var driver = new TestDriver(license);

            var information = driver.DriverInformation;
            Assert.Equal(TestDriver.Library, information.LicenseName);
            Assert.False(string.IsNullOrEmpty(information.DisplayName));
            Assert.False(string.IsNullOrEmpty(information.Version));
            Assert.False(string.IsNullOrEmpty(information.Copyright));
            Assert.NotEqual(Guid.Empty, information.UniqueId);
            // Loading the driver asks the licence about the simulated sensor model, which the
            // licence records.
            Assert.Contains("Simulated Sensor S7", license.AskedModels);
        }

        [Fact]
        public void UnknownLibraryAndRefusingLicenseEndInManagedExceptions()
        {
            // An unknown library name ends in ArgumentException.
            Assert.Throws<ArgumentException>(() => new TestDriver(new TestLicense(), "NoSuchDriver"));
            // A licence that refuses the sensor, or no licence at all, ends in
            // UnauthorizedAccessException.
            Assert.Throws<UnauthorizedAccessException>(() => new TestDriver(new TestLicense { Allowed = false }));
            Assert.Throws<UnauthorizedAccessException>(() => new TestDriver(null));
        }

        [Fact]
        public void DriverLogFilePathReachesNativeManagerAndEmptyResetsIt()
        {
            // The process-wide native manager, used below to read back the path it holds.
            var manager = BrimetoSsiDriverManagement.getDriverManagerInstance();
            try
            {
                // An application may update the path before any driver has used the manager: a fresh
                // load of the library has not read it yet, and the path goes over on first use.
                var fresh = new AssemblyLoadContext("fresh").LoadFromAssemblyPath(typeof(ProxyDriver).Assembly.Location);
                // The method is looked up on the separately loaded copy of the assembly, so the
                // call runs against that copy's own static state.
                var update = fresh.GetType(typeof(ProxyDriver).FullName).GetMethod(nameof(ProxyDriver.UpdateNativeDriverLogFilePath));
                // The update must not throw even though nothing in that copy has used the manager
                // yet.
                Assert.Null(Record.Exception(() => update.Invoke(null, null)));

                DriverManagerBase.DriverLogFilePath = "/tmp/driver.log";
                // Creating a driver after setting the path passes it to the native manager.
                new TestDriver(new TestLicense());
                Assert.Equal("/tmp/driver.log", manager.getDriverLogFilePath());

                DriverManagerBase.DriverLogFilePath = string.Empty;
                // An empty path is passed on only by this explicit update, and it resets the
                // manager's path to empty.
                ProxyDriver.UpdateNativeDriverLogFilePath();
                Assert.Equal(string.Empty, manager.getDriverLogFilePath());
            }
            finally
            {
                // Clears the process-wide path so that it does not carry over into other tests.
                DriverManagerBase.DriverLogFilePath = null;
            }
        }

        [Fact]
        public void V2LicenseGivesIdAndLicenseFileChangeReachesNativeListener()
        {
            var license = new TestLicenseV2();
            var driver = new TestDriver(license);
            // The id comes from the V2 licence.
            Assert.Equal("brimeto-id-42", driver.BrimetoId);

            // Count taken before the change, so only the reads caused by the change are measured.
            int asked = license.AskedModels.Count;
            license.ChangeLicenseFile();
            // The driver's native listener reads the licence again on each change.
            Assert.Equal(asked + 1, license.AskedModels.Count);
        }
    }
}
