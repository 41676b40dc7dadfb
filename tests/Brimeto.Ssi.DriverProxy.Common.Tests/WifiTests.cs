/*
 * Tests the Wi-Fi configuration feature of a connected simulated sensor. The first test creates
 * one parameter for each supported type and checks that each holds a current value lying within
 * its supported values. The second test writes all four parameters in one SetWifiSettings call and
 * reads them back as new parameter objects from GetWifiSettings.
 */
using System;
using System.Linq;
using Brimeto.Ssi.Interfaces.WifiConfiguration;
using Xunit;

namespace Brimeto.Ssi.DriverProxy.Common.Tests
{
    public class WifiTests
    {
        [Fact]
        public void CreatesEachParameterTypeWithCurrentAndSupportedValues()
        {
            var wifi = Simulated.ConnectedSensor().GetInterface<ISsiWifiConfiguration>();
            var types = wifi.ListSupportedWifiParameterTypes().ToList();
            // Each parameter is created already filled with the sensor's current values.
            var parameters = types.Select(wifi.CreateWifiParameter).ToList();
            Assert.Equal(4, types.Distinct().Count());
            // The created parameters keep the order of the types and each has the type it was
            // created for.
            Assert.Equal(types, parameters.Select(p => p.Type));

            Assert.False(string.IsNullOrEmpty(parameters.OfType<IWifiParameterSSID>().Single().SSID));
            var channel = parameters.OfType<IWifiParameterChannel>().Single();
            Assert.Contains(channel.Channel, channel.SupportedChannels);
            var restrictions = parameters.OfType<IWifiParameterRestrictions>().Single();
            Assert.Contains(restrictions.CountryCode, restrictions.SupportedCountryCodes);
            Assert.Equal((true, false), (restrictions.UseDFS60s, restrictions.UseDFS600s));
            var encryption = parameters.OfType<IWifiParameterEncryption>().Single();
            Assert.Contains(encryption.Encryption, encryption.SupportedEncryptionTypes);
            // At the start the sensor reports the factory key as in use.
            Assert.True(encryption.IsFactoryKey);
        }

        [Fact]
        public void SetWifiSettingsAreReadBack()
        {
            var wifi = Simulated.ConnectedSensor().GetInterface<ISsiWifiConfiguration>();
            var ssid = (IWifiParameterSSID)wifi.CreateWifiParameter(WifiParameterType.SSID);
            ssid.SSID = "survey-net";
            var channel = (IWifiParameterChannel)wifi.CreateWifiParameter(WifiParameterType.Channel);
            channel.Channel = Channel.Channel_44;
            var restrictions = (IWifiParameterRestrictions)wifi.CreateWifiParameter(WifiParameterType.Restrictions);
            (restrictions.CountryCode, restrictions.IndoorOnly, restrictions.UseDFS60s, restrictions.UseDFS600s) = (CountryCode.CC_CH, true, false, true);
            var encryption = (IWifiParameterEncryption)wifi.CreateWifiParameter(WifiParameterType.Encryption);
            (encryption.Encryption, encryption.Key) = (EncryptionType.ET_Wep, "s3cret-key");

            wifi.SetWifiSettings(new WifiSettings(new IWifiParameter[] { ssid, channel, restrictions, encryption }));

            // The settings are read back as new parameters, so the values must come from the
            // sensor and not from the objects written above.
            var read = wifi.GetWifiSettings().Parameters.ToList();
            Assert.Equal("survey-net", read.OfType<IWifiParameterSSID>().Single().SSID);
            Assert.Equal(Channel.Channel_44, read.OfType<IWifiParameterChannel>().Single().Channel);
            var r = read.OfType<IWifiParameterRestrictions>().Single();
            Assert.Equal((CountryCode.CC_CH, true, false, true), (r.CountryCode, r.IndoorOnly, r.UseDFS60s, r.UseDFS600s));
            var e = read.OfType<IWifiParameterEncryption>().Single();
            // After a key has been written, IsFactoryKey reads back as false.
            Assert.Equal((EncryptionType.ET_Wep, "s3cret-key", false), (e.Encryption, e.Key, e.IsFactoryKey));
            // Null settings are refused with ArgumentNullException.
            Assert.Throws<ArgumentNullException>(() => wifi.SetWifiSettings(null));
        }
    }
}
