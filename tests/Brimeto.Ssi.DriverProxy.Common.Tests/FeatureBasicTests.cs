/*
 * Checks the basic features of a connected simulated sensor: its property list, sensor name,
 * authentication PIN and PUK, and startup mode. Each test takes a fresh connected sensor from
 * Simulated, so a value set in one test does not reach another. The expected serial number,
 * firmware version, warranty date and memory size are the values the simulated instrument reports.
 */
using System;
using System.Linq;
using Brimeto.Ssi.DriverCommon.Interfaces.SensorProperties;
using Brimeto.Ssi.Interfaces.Authentication;
using Brimeto.Ssi.Interfaces.SensorName;
using Brimeto.Ssi.Interfaces.SensorProperties;
using Brimeto.Ssi.Interfaces.StartupConfiguration;
using Xunit;

namespace Brimeto.Ssi.DriverProxy.Common.Tests
{
    public class FeatureBasicTests
    {
        [Fact]
        public void SensorPropertiesReportTheInstrumentAndItsCurrentName()
        {
            var sensor = Simulated.ConnectedSensor();
            // The name is set before the list is taken, so the name property must show the current
            // name.
            sensor.GetInterface<ISsiSensorName>().SetSensorName("Pier 3");

            var properties = sensor.GetInterface<ISsiSensorProperties>().ListSupportedProperties().ToList();

            // Exactly seven properties; each OfType().Single() below also asserts that its kind
            // appears exactly once.
            Assert.Equal(7, properties.Count);
            Assert.Equal("Pier 3", properties.OfType<ISensorNameProperty>().Single().Value);
            Assert.Equal("Simulated Sensor S7", properties.OfType<ISensorModelProperty>().Single().Value);
            Assert.Equal("S7-000451", properties.OfType<ISensorSerialNumberProperty>().Single().Value);
            Assert.Equal("4.12.0", properties.OfType<ISensorFirmwareProperty>().Single().Value);
            Assert.Equal(new DateTime(2027, 6, 30), properties.OfType<ISensorFirmwareWarrantyDateProperty>().Single().Value);
            // 8L << 30 is 8 × 2^30 = 8 589 934 592 bytes.
            Assert.Equal(8L << 30, properties.OfType<ISensorInstalledMemoryProperty>().Single().Value);
            // This property is found by its concrete DriverCommon class, not by an interface.
            Assert.True(properties.OfType<FirmwareUpdateRecommendedProperty>().Single().Value);
        }

        [Fact]
        public void SensorNameIsKeptAsSetAndNeedsConnection()
        {
            var sensor = Simulated.ConnectedSensor();
            var name = sensor.GetInterface<ISsiSensorName>();

            name.SetSensorName("North tower");
            Assert.Equal("North tower", name.GetSensorName());
            // A second set replaces the first name.
            name.SetSensorName("South tower");
            Assert.Equal("South tower", name.GetSensorName());

            sensor.Disconnect();
            // After Disconnect, reading the name throws NotConnectedException.
            Assert.Throws<NotConnectedException>(() => name.GetSensorName());
        }

        [Fact]
        public void AuthenticationPinIsKeptAndPukIsTheInstruments()
        {
            var authentication = Simulated.ConnectedSensor().GetInterface<ISsiAuthentication>();

            authentication.SetAuthenticationPin("4711");

            // The PIN reads back as it was set.
            Assert.Equal("4711", authentication.GetAuthenticationPin());
            // The PUK reads back as the instrument's fixed value.
            Assert.Equal("73914062", authentication.GetAuthenticationPuk());
        }

        [Fact]
        public void StartupModeIsKeptAndUnsupportedModeIsRefused()
        {
            var startup = Simulated.ConnectedSensor().GetInterface<ISsiStartupConfiguration>();

            // The supported modes are listed in this order, and AutoStart is not among them.
            Assert.Equal(new[] { StartupMode.SurveyMode, StartupMode.MonitoringMode, StartupMode.AutoLevel, StartupMode.RemoteAccess },
                         startup.ListSupportedStartupModes());
            startup.SetStartupMode(StartupMode.MonitoringMode);
            Assert.Equal(StartupMode.MonitoringMode, startup.GetStartupMode());

            // Setting an unlisted mode throws NotSupportedException and leaves the previous mode
            // in place.
            Assert.Throws<NotSupportedException>(() => startup.SetStartupMode(StartupMode.AutoStart));
            Assert.Equal(StartupMode.MonitoringMode, startup.GetStartupMode());
        }
    }
}
