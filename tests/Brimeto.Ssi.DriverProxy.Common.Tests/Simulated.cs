/*
 * Provides the test doubles and helpers that the test classes share. TestLicense records each
 * sensor model it is asked about and answers with its Allowed flag; TestLicenseV2 adds fixed
 * answers and a change event raised on demand. TestDriver loads the simulated native library
 * through ProxyDriver and exposes its driver proxy, and TestSensor exposes its native sensor
 * proxy. Tests pass that proxy to native exports to drive simulated events. Simulated builds a
 * sensor and connects it over native TCP.
 */
using System;
using System.Collections.Generic;
using Brimeto.Ssi;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon.Connection;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;

namespace Brimeto.Ssi.DriverProxy.Common.Tests
{
    /// <summary>The application's licence, as the caller hands it in; it answers what it is told to.</summary>
    public class TestLicense : IApplicationLicense
    {
        /// <summary>
        /// This is true by default, so drivers load unless a test sets it to false.
        /// </summary>
        public bool Allowed { get; set; } = true;
        public List<string> AskedModels { get; } = new List<string>();
        public string ApplicationId => "test-application";
        public string HostSerialNumber => "host-0001";

        public bool IsSensorDriverAllowed(string sensorModel)
        {
            // The lock keeps the list whole if the method is called from several threads.
            lock (AskedModels) AskedModels.Add(sensorModel);
            return Allowed;
        }
    }

    public class TestLicenseV2 : TestLicense, IApplicationLicenseV2
    {
        public string BrimetoId => "brimeto-id-42";
        /// <summary>
        /// The prefix plus the given id lets a test see which application id was passed in.
        /// </summary>
        public string GetEncryptedLicense(string applicationId) => "encrypted:" + applicationId;
        public event EventHandler LicenseFileChanged;
        /// <summary>
        /// Raises the event on demand; with no subscribers it does nothing.
        /// </summary>
        public void ChangeLicenseFile() => LicenseFileChanged?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>The driver author's part: a concrete driver for the simulated driver library.</summary>
    public class TestDriver : Windows.Bridge.ProxyDriver
    {
        public const string Library = "BrimetoSsiSimulatedDriver";

        /// <summary>
        /// A different library name lets a test load another native library through the same driver
        /// class.
        /// </summary>
        public TestDriver(IApplicationLicense license, string libraryName = Library) : base(license, libraryName)
        {
        }

        /// <summary>
        /// Each call creates a new sensor on the same driver proxy.
        /// </summary>
        public TestSensor CreateSensor() => new TestSensor(_driverProxy);
        public IDriverProxy DriverProxy => _driverProxy;
        public string BrimetoId => GetBrimetoId();
    }

    public class TestSensor : ProxySensor
    {
        public TestSensor(IDriverProxy driverProxy) : base(driverProxy)
        {
        }

        /// <summary>
        /// The native proxy is exposed so tests can take its pointer with getCPtr and pass it to
        /// native exports.
        /// </summary>
        public ISensorProxy NativeSensor => _sensorProxy;
    }

    public static class Simulated
    {
        /// <summary>A sensor of a freshly loaded driver, connected.</summary>
        public static TestSensor ConnectedSensor() => Connect(new TestDriver(new TestLicense()).CreateSensor());

        /// <summary>Connects the sensor natively over TCP.</summary>
        public static T Connect<T>(T sensor) where T : ProxySensor
        {
            var ip = (ConnectionParameterIPSettings)sensor.CreateConnectionParameter(ConnectionParameterType.IPSettings);
            ip.Host = "127.0.0.1";
            ip.Port = 5000;
            sensor.Connect(new ConnectionSettings(ConnectionType.NativeTcp, new IConnectionParameter[] { ip }));
            return sensor;
        }
    }
}
