/*
 * Translates Wi-Fi configuration between the public domain types and the wrapper proxy objects of
 * a connected sensor, in both directions. Reads take proxy parameters, dispatch on their type and
 * rebuild domain objects. Writes ask the interface proxy for a fresh proxy parameter of each type
 * and copy only the writable fields into it. Each public operation first checks that the sensor is
 * still connected. All but the type listing serialize on one private lock. Enum values cross the
 * boundary through four nested two-way mapping tables.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.WifiConfiguration;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.Interfaces.WifiConfiguration;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Features.WifiConfiguration
{
    /// <summary>
    /// Holds the sensor and its configuration proxy for its whole lifetime, so every public call
    /// re-checks the connection rather than trusting the state seen at construction.
    /// </summary>
    internal class SsiWifiConfiguration : DriverCommon.Interfaces.WifiConfiguration.SsiWifiConfigurationBase
    {
        /// <summary>
        /// Consulted on every call for its ConnectionState; it is the only connection check this
        /// class performs.
        /// </summary>
        private readonly ProxySensor _proxySensor;
        /// <summary>
        /// Configuration-specific view of the interface proxy; it creates proxy parameters and
        /// reads and writes the settings on the sensor.
        /// </summary>
        private readonly ISsiWifiConfigurationProxy _interfaceProxy;

        /// <summary>
        /// Shared by CreateWifiParameter, SetWifiSettings and GetWifiSettings so their connection
        /// check and proxy calls do not interleave; ListSupportedWifiParameterTypes does not take
        /// it.
        /// </summary>
        private readonly object _sychronizationObject = new object();

        /// <summary>
        /// Precondition: the sensor must already be connected, otherwise construction fails with
        /// NotConnectedException before any proxy is obtained.
        /// </summary>
        public SsiWifiConfiguration(ProxySensor proxySensor, ISsiInterfaceProxy interfaceProxy)
        {
            _proxySensor = proxySensor;

            // Checked after storing the sensor but before touching the interface proxy, so a
            // disconnected sensor never reaches getSsiWifiConfiguration.
            if (_proxySensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

            // The generic interface proxy is narrowed to its Wi-Fi configuration form once here,
            // and the result is reused by every later call.
            _interfaceProxy = ISsiWifiConfigurationProxy.getSsiWifiConfiguration(interfaceProxy);
        }

        /// <summary>
        ///     Method to list all supported WIFI parameter types
        /// </summary>
        /// <returns>Supported WifiParameterType's</returns>
        public override IEnumerable<WifiParameterType> ListSupportedWifiParameterTypes()
        {
            // Runs outside the lock, unlike the other public methods, so it is not serialized with
            // them.
            if (_proxySensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

            // The proxy list is fetched now, but Select is deferred, so each value is translated
            // back to a WifiParameterType through WifiParameterTypeMap only when the caller
            // enumerates the result.
            return _interfaceProxy.listSupportedWifiParameterTypes().Select(supportedWifiParameterType =>
                WifiParameterTypeMap.Map.MapValueToKey(supportedWifiParameterType));
        }

        /// <summary>
        /// Builds a domain parameter from a proxy parameter; being static, it needs no connection
        /// and uses only the proxy's own getters and the mapping tables.
        /// </summary>
        private static IWifiParameter MapWifiParameter(IWifiParameterProxy wifiParameterProxy)
        {
            // The reported type picks both the downcast accessor and the domain class to build, so
            // the two must always agree.
            WifiParameterTypeProxy wifiParameterTypeProxy = wifiParameterProxy.getParameterType();
            switch (wifiParameterTypeProxy)
            {
                case WifiParameterTypeProxy.WPT_SSID:
                    // Each case narrows the generic proxy through its matching IWifiParameterProxy
                    // accessor before reading type-specific values.
                    IWifiParameterSSIDProxy wifiParameterSsidProxy =
                        IWifiParameterProxy.getWifiParameterSSID(wifiParameterProxy);
                    return new WifiParameterSSID(wifiParameterSsidProxy.getSSID());
                case WifiParameterTypeProxy.WPT_Channel:
                    IWifiParameterChannelProxy wifiParameterChannelProxy =
                        IWifiParameterProxy.getWifiParameterChannel(wifiParameterProxy);
                    // Supported channels and the current channel are both translated through
                    // ChannelMap; the restriction list is always a new empty list, because nothing
                    // in the proxy is read for it.
                    return new WifiParameterChannel(
                        wifiParameterChannelProxy.listSupportedChannel().Select(c => ChannelMap.Map.MapValueToKey(c)),
                        ChannelMap.Map.MapValueToKey(wifiParameterChannelProxy.getChannel()),
                        new List<ChannelRestriction>());
                case WifiParameterTypeProxy.WPT_Restrictions:
                    IWifiParameterRestrictionsProxy restrictionsProxy =
                        IWifiParameterProxy.getWifiParameterRestrictions(wifiParameterProxy);
                    // Five values are read from the proxy: supported country codes and the current
                    // code, both translated through CountryCodeMap, then the indoor-only flag and
                    // the two DFS flags, passed through unchanged.
                    return new WifiParameterRestrictions(
                        restrictionsProxy.ListSupportedCountryCode()
                            .Select(c => CountryCodeMap.Map.MapValueToKey(c)),
                        CountryCodeMap.Map.MapValueToKey(restrictionsProxy.getCountryCode()),
                        restrictionsProxy.getIndoorOnly(),
                        restrictionsProxy.getUseDFS60s(),
                        restrictionsProxy.getUseDFS600s());
                case WifiParameterTypeProxy.WPT_Encryption:
                    IWifiParameterEncryptionProxy wifiParameterEncryptionProxy =
                        IWifiParameterProxy.getWifiParameterEncryption(wifiParameterProxy);
                    // Besides the supported and current encryption types, translated through
                    // EncryptionTypeMap, this case carries the key and the factory-key flag
                    // straight from the proxy into the domain object.
                    return new WifiParameterEncryption(
                        wifiParameterEncryptionProxy.listSupportedEncryptionType()
                            .Select(en => EncryptionTypeMap.Map.MapValueToKey(en)),
                        EncryptionTypeMap.Map.MapValueToKey(wifiParameterEncryptionProxy.getEncryptionType()),
                        wifiParameterEncryptionProxy.getKey(),
                        wifiParameterEncryptionProxy.getIsFactoryKey());
                // A proxy type outside the four handled cases ends the conversion with
                // ArgumentOutOfRangeException instead of returning null.
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Builds a proxy parameter from a domain parameter; it needs the instance because the
        /// proxy object itself must come from _interfaceProxy.createWifiParameter.
        /// </summary>
        private IWifiParameterProxy MapWifiParameter(IWifiParameter wifiParameter)
        {
            // The declared Type, not the runtime class, selects the case below; example: Type
            // Channel maps to WPT_Channel, so the object is then treated as IWifiParameterChannel.
            WifiParameterTypeProxy wifiParameterTypeProxy =
                WifiParameterTypeMap.Map.MapKeyToValue(wifiParameter.Type);

            // The proxy is created first with the sensor's own defaults, and only the fields set
            // below are overwritten.
            IWifiParameterProxy wifiParameterProxy = _interfaceProxy.createWifiParameter(wifiParameterTypeProxy);

            // Switching on the mapped proxy value keeps this dispatch in line with the static
            // reverse mapper above.
            switch (wifiParameterTypeProxy)
            {
                case WifiParameterTypeProxy.WPT_SSID:
                    IWifiParameterSSIDProxy wifiParameterSsidProxy =
                        IWifiParameterProxy.getWifiParameterSSID(wifiParameterProxy);
                    // Precondition: the object must implement the interface that matches its Type,
                    // because the as-cast result is dereferenced with no null check.
                    IWifiParameterSSID ssid = wifiParameter as IWifiParameterSSID;
                    wifiParameterSsidProxy.setSSID(ssid.SSID);

                    break;
                case WifiParameterTypeProxy.WPT_Channel:
                    IWifiParameterChannelProxy wifiParameterChannelProxy =
                        IWifiParameterProxy.getWifiParameterChannel(wifiParameterProxy);
                    // Only the selected channel is written; the supported-channel list and
                    // restrictions stay read-only on the domain side.
                    IWifiParameterChannel channel = wifiParameter as IWifiParameterChannel;
                    // The domain channel is translated through ChannelMap, for example Channel_36
                    // becomes C_Channel36.
                    wifiParameterChannelProxy.setChannel(ChannelMap.Map.MapKeyToValue(channel.Channel));

                    break;
                case WifiParameterTypeProxy.WPT_Restrictions:
                    IWifiParameterRestrictionsProxy restrictionsProxy =
                        IWifiParameterProxy.getWifiParameterRestrictions(wifiParameterProxy);
                    // Four values are written: the country code through CountryCodeMap, then the
                    // indoor-only flag and both DFS flags as booleans.
                    IWifiParameterRestrictions restrictions = wifiParameter as IWifiParameterRestrictions;
                    restrictionsProxy.setCountryCode(CountryCodeMap.Map.MapKeyToValue(restrictions.CountryCode));
                    restrictionsProxy.setIndoorOnly(restrictions.IndoorOnly);
                    restrictionsProxy.setUseDFS60s(restrictions.UseDFS60s);
                    restrictionsProxy.setUseDFS600s(restrictions.UseDFS600s);

                    break;
                case WifiParameterTypeProxy.WPT_Encryption:
                    IWifiParameterEncryptionProxy encryptionProxy =
                        IWifiParameterProxy.getWifiParameterEncryption(wifiParameterProxy);
                    // Only the encryption type and key are written; the factory-key flag is
                    // read-only and never sent back.
                    IWifiParameterEncryption encryption = wifiParameter as IWifiParameterEncryption;
                    encryptionProxy.setEncryptionType(
                        EncryptionTypeMap.Map.MapKeyToValue(encryption.Encryption));
                    encryptionProxy.setKey(encryption.Key);

                    break;
                // Mirrors the reverse mapper: a type outside the four cases fails with
                // ArgumentOutOfRangeException after the proxy has already been created.
                default:
                    throw new ArgumentOutOfRangeException();
            }

            // The returned proxy carries the sensor defaults plus the copied fields, ready to add
            // to a parameter vector.
            return wifiParameterProxy;
        }

        /// <summary>
        /// Yields a domain parameter pre-filled with what the sensor reports for a fresh proxy of
        /// that type, so callers can read supported values before editing.
        /// </summary>
        public override IWifiParameter CreateWifiParameter(WifiParameterType parameterType)
        {
            lock (this._sychronizationObject)
            {
                if (_proxySensor.ConnectionState != ConnectionState.Connected)
                {
                    throw new NotConnectedException();
                }

                // Round trip: the domain type is mapped to a proxy type, a proxy is created, then
                // the static mapper turns it back into a domain object; for Channel the result
                // lists the supported channels, the current channel and an empty restriction list.
                return MapWifiParameter(
                    _interfaceProxy.createWifiParameter(WifiParameterTypeMap.Map.MapKeyToValue(parameterType)));
            }
        }

        /// <summary>
        /// Replaces the sensor's Wi-Fi settings with the given parameters in one proxy call, after
        /// every parameter has been converted.
        /// </summary>
        public override void SetWifiSettings(Brimeto.Ssi.Interfaces.WifiConfiguration.WifiSettings settings)
        {
            lock (_sychronizationObject)
            {
                // The connection check comes before the null check, so a disconnected sensor
                // reports NotConnectedException even when settings is null.
                if (_proxySensor.ConnectionState != ConnectionState.Connected)
                {
                    throw new NotConnectedException();
                }

                if (settings == null)
                {
                    throw new ArgumentNullException(nameof(settings));
                }

                // Keeps every created proxy parameter alongside the vector for the duration of the
                // loop and the proxy call.
                List<IWifiParameterProxy> proxyParameters = new List<IWifiParameterProxy>();

                // Order matches settings.Parameters; an empty sequence gives an empty vector,
                // which is still sent.
                WifiParameterVector wifiParameterVector = new WifiParameterVector();
                // If any parameter fails to convert, the exception leaves this loop before
                // setWifiSettings, so the sensor receives no partial settings.
                foreach (IWifiParameter wifiParameter in settings.Parameters)
                {
                    IWifiParameterProxy createdWifiParameter =
                        MapWifiParameter(wifiParameter);
                    proxyParameters.Add(createdWifiParameter);
                    wifiParameterVector.Add(createdWifiParameter);
                }

                // Wraps the filled vector in a single settings proxy for the hand-off.
                WifiSettingsProxy wifiSettings = new WifiSettingsProxy(wifiParameterVector);
                // The settings proxy's owner flag is cleared before it is passed to the interface
                // proxy.
                wifiSettings.setOwner(false);
                // One call applies the whole vector while the lock is still held.
                _interfaceProxy.setWifiSettings(wifiSettings);
            }
        }

        /// <summary>
        /// Reads the current settings from the sensor and returns them as domain parameters.
        /// </summary>
        public override Brimeto.Ssi.Interfaces.WifiConfiguration.WifiSettings GetWifiSettings()
        {
            lock (_sychronizationObject)
            {
                if (_proxySensor.ConnectionState != ConnectionState.Connected)
                {
                    throw new NotConnectedException();
                }

                // The proxy getters run inside the lock, but Select is deferred, so each parameter
                // goes through the static mapper when the sequence is enumerated, which need not
                // be within this lock.
                return new Brimeto.Ssi.Interfaces.WifiConfiguration.WifiSettings(
                    _interfaceProxy.getWifiSettings().getParameters()
                        .Select(p => MapWifiParameter(p)));
            }
        }

        /// <summary>
        /// Four one-to-one pairs link the domain parameter types to proxy types; both
        /// MapWifiParameter overloads and the two creation paths depend on this table.
        /// </summary>
        private class WifiParameterTypeMap : MappingTable<WifiParameterTypeMap, WifiParameterType, WifiParameterTypeProxy>
        {
            /// <summary>
            /// Fill registers each pair with Add, and lookups then run through Map.MapKeyToValue
            /// from domain to proxy or Map.MapValueToKey from proxy to domain.
            /// </summary>
            protected override void Fill()
            {
                Add(WifiParameterType.SSID, WifiParameterTypeProxy.WPT_SSID);
                Add(WifiParameterType.Channel, WifiParameterTypeProxy.WPT_Channel);
                Add(WifiParameterType.Encryption, WifiParameterTypeProxy.WPT_Encryption);
                Add(WifiParameterType.Restrictions, WifiParameterTypeProxy.WPT_Restrictions);
            }
        }

        /// <summary>
        /// Links 38 domain channel values to proxy values one to one: three automatic modes and 35
        /// numbered channels.
        /// </summary>
        private class ChannelMap : MappingTable<ChannelMap, Channel, ChannelProxy>
        {
            protected override void Fill()
            {
                // The three automatic modes come first, the plain mode followed by its 2.4
                // GHz-only and 5 GHz-only variants.
                Add(Channel.Automatic, ChannelProxy.C_Automatic);
                Add(Channel.Automatic_24GHz_Only, ChannelProxy.C_Automatic24GHzOnly);
                Add(Channel.Automatic_5GHz_Only, ChannelProxy.C_Automatic5GHzOnly);
                // Numbered channels 1 through 11 run consecutively.
                Add(Channel.Channel_1, ChannelProxy.C_Channel1);
                Add(Channel.Channel_2, ChannelProxy.C_Channel2);
                Add(Channel.Channel_3, ChannelProxy.C_Channel3);
                Add(Channel.Channel_4, ChannelProxy.C_Channel4);
                Add(Channel.Channel_5, ChannelProxy.C_Channel5);
                Add(Channel.Channel_6, ChannelProxy.C_Channel6);
                Add(Channel.Channel_7, ChannelProxy.C_Channel7);
                Add(Channel.Channel_8, ChannelProxy.C_Channel8);
                Add(Channel.Channel_9, ChannelProxy.C_Channel9);
                Add(Channel.Channel_10, ChannelProxy.C_Channel10);
                Add(Channel.Channel_11, ChannelProxy.C_Channel11);
                // From 36 the numbered channels step by four up to 64 and from 100 up to 140, then
                // 149 up to 165; a channel missing from this list has no entry here.
                Add(Channel.Channel_36, ChannelProxy.C_Channel36);
                Add(Channel.Channel_40, ChannelProxy.C_Channel40);
                Add(Channel.Channel_44, ChannelProxy.C_Channel44);
                Add(Channel.Channel_48, ChannelProxy.C_Channel48);
                Add(Channel.Channel_52, ChannelProxy.C_Channel52);
                Add(Channel.Channel_56, ChannelProxy.C_Channel56);
                Add(Channel.Channel_60, ChannelProxy.C_Channel60);
                Add(Channel.Channel_64, ChannelProxy.C_Channel64);
                Add(Channel.Channel_100, ChannelProxy.C_Channel100);
                Add(Channel.Channel_104, ChannelProxy.C_Channel104);
                Add(Channel.Channel_108, ChannelProxy.C_Channel108);
                Add(Channel.Channel_112, ChannelProxy.C_Channel112);
                Add(Channel.Channel_116, ChannelProxy.C_Channel116);
                Add(Channel.Channel_120, ChannelProxy.C_Channel120);
                Add(Channel.Channel_124, ChannelProxy.C_Channel124);
                Add(Channel.Channel_128, ChannelProxy.C_Channel128);
                Add(Channel.Channel_132, ChannelProxy.C_Channel132);
                Add(Channel.Channel_136, ChannelProxy.C_Channel136);
                Add(Channel.Channel_140, ChannelProxy.C_Channel140);
                Add(Channel.Channel_149, ChannelProxy.C_Channel149);
                Add(Channel.Channel_153, ChannelProxy.C_Channel153);
                Add(Channel.Channel_157, ChannelProxy.C_Channel157);
                Add(Channel.Channel_161, ChannelProxy.C_Channel161);
                Add(Channel.Channel_165, ChannelProxy.C_Channel165);
            }
        }

        /// <summary>
        /// Links 250 domain country codes to the proxy codes of the same name one to one, used for
        /// both the supported list and the current code.
        /// </summary>
        private class CountryCodeMap : MappingTable<CountryCodeMap, CountryCode, CountryCodeProxy>
        {
            protected override void Fill()
            {
                // The unspecified code is registered like any other, so it translates in both
                // directions.
                Add(CountryCode.CC_Unspecified, CountryCodeProxy.CC_Unspecified);
                // All remaining entries pair members with identical names; adding a member to
                // either enum needs a matching line here to translate through this table.
                Add(CountryCode.CC_AF, CountryCodeProxy.CC_AF);
                Add(CountryCode.CC_AX, CountryCodeProxy.CC_AX);
                Add(CountryCode.CC_AL, CountryCodeProxy.CC_AL);
                Add(CountryCode.CC_DZ, CountryCodeProxy.CC_DZ);
                Add(CountryCode.CC_AS, CountryCodeProxy.CC_AS);
                Add(CountryCode.CC_AD, CountryCodeProxy.CC_AD);
                Add(CountryCode.CC_AO, CountryCodeProxy.CC_AO);
                Add(CountryCode.CC_AI, CountryCodeProxy.CC_AI);
                Add(CountryCode.CC_AQ, CountryCodeProxy.CC_AQ);
                Add(CountryCode.CC_AG, CountryCodeProxy.CC_AG);
                Add(CountryCode.CC_AR, CountryCodeProxy.CC_AR);
                Add(CountryCode.CC_AM, CountryCodeProxy.CC_AM);
                Add(CountryCode.CC_AW, CountryCodeProxy.CC_AW);
                Add(CountryCode.CC_AU, CountryCodeProxy.CC_AU);
                Add(CountryCode.CC_AT, CountryCodeProxy.CC_AT);
                Add(CountryCode.CC_AZ, CountryCodeProxy.CC_AZ);
                Add(CountryCode.CC_BS, CountryCodeProxy.CC_BS);
                Add(CountryCode.CC_BH, CountryCodeProxy.CC_BH);
                Add(CountryCode.CC_BD, CountryCodeProxy.CC_BD);
                Add(CountryCode.CC_BB, CountryCodeProxy.CC_BB);
                Add(CountryCode.CC_BY, CountryCodeProxy.CC_BY);
                Add(CountryCode.CC_BE, CountryCodeProxy.CC_BE);
                Add(CountryCode.CC_BZ, CountryCodeProxy.CC_BZ);
                Add(CountryCode.CC_BJ, CountryCodeProxy.CC_BJ);
                Add(CountryCode.CC_BM, CountryCodeProxy.CC_BM);
                Add(CountryCode.CC_BT, CountryCodeProxy.CC_BT);
                Add(CountryCode.CC_BO, CountryCodeProxy.CC_BO);
                Add(CountryCode.CC_BQ, CountryCodeProxy.CC_BQ);
                Add(CountryCode.CC_BA, CountryCodeProxy.CC_BA);
                Add(CountryCode.CC_BW, CountryCodeProxy.CC_BW);
                Add(CountryCode.CC_BV, CountryCodeProxy.CC_BV);
                Add(CountryCode.CC_BR, CountryCodeProxy.CC_BR);
                Add(CountryCode.CC_IO, CountryCodeProxy.CC_IO);
                Add(CountryCode.CC_BN, CountryCodeProxy.CC_BN);
                Add(CountryCode.CC_BG, CountryCodeProxy.CC_BG);
                Add(CountryCode.CC_BF, CountryCodeProxy.CC_BF);
                Add(CountryCode.CC_BI, CountryCodeProxy.CC_BI);
                Add(CountryCode.CC_CV, CountryCodeProxy.CC_CV);
                Add(CountryCode.CC_KH, CountryCodeProxy.CC_KH);
                Add(CountryCode.CC_CM, CountryCodeProxy.CC_CM);
                Add(CountryCode.CC_CA, CountryCodeProxy.CC_CA);
                Add(CountryCode.CC_KY, CountryCodeProxy.CC_KY);
                Add(CountryCode.CC_CF, CountryCodeProxy.CC_CF);
                Add(CountryCode.CC_TD, CountryCodeProxy.CC_TD);
                Add(CountryCode.CC_CL, CountryCodeProxy.CC_CL);
                Add(CountryCode.CC_CN, CountryCodeProxy.CC_CN);
                Add(CountryCode.CC_CX, CountryCodeProxy.CC_CX);
                Add(CountryCode.CC_CC, CountryCodeProxy.CC_CC);
                Add(CountryCode.CC_CO, CountryCodeProxy.CC_CO);
                Add(CountryCode.CC_KM, CountryCodeProxy.CC_KM);
                Add(CountryCode.CC_CG, CountryCodeProxy.CC_CG);
                Add(CountryCode.CC_CD, CountryCodeProxy.CC_CD);
                Add(CountryCode.CC_CK, CountryCodeProxy.CC_CK);
                Add(CountryCode.CC_CR, CountryCodeProxy.CC_CR);
                Add(CountryCode.CC_CI, CountryCodeProxy.CC_CI);
                Add(CountryCode.CC_HR, CountryCodeProxy.CC_HR);
                Add(CountryCode.CC_CU, CountryCodeProxy.CC_CU);
                Add(CountryCode.CC_CW, CountryCodeProxy.CC_CW);
                Add(CountryCode.CC_CY, CountryCodeProxy.CC_CY);
                Add(CountryCode.CC_CZ, CountryCodeProxy.CC_CZ);
                Add(CountryCode.CC_DK, CountryCodeProxy.CC_DK);
                Add(CountryCode.CC_DJ, CountryCodeProxy.CC_DJ);
                Add(CountryCode.CC_DM, CountryCodeProxy.CC_DM);
                Add(CountryCode.CC_DO, CountryCodeProxy.CC_DO);
                Add(CountryCode.CC_EC, CountryCodeProxy.CC_EC);
                Add(CountryCode.CC_EG, CountryCodeProxy.CC_EG);
                Add(CountryCode.CC_SV, CountryCodeProxy.CC_SV);
                Add(CountryCode.CC_GQ, CountryCodeProxy.CC_GQ);
                Add(CountryCode.CC_ER, CountryCodeProxy.CC_ER);
                Add(CountryCode.CC_EE, CountryCodeProxy.CC_EE);
                Add(CountryCode.CC_SZ, CountryCodeProxy.CC_SZ);
                Add(CountryCode.CC_ET, CountryCodeProxy.CC_ET);
                Add(CountryCode.CC_FK, CountryCodeProxy.CC_FK);
                Add(CountryCode.CC_FO, CountryCodeProxy.CC_FO);
                Add(CountryCode.CC_FJ, CountryCodeProxy.CC_FJ);
                Add(CountryCode.CC_FI, CountryCodeProxy.CC_FI);
                Add(CountryCode.CC_FR, CountryCodeProxy.CC_FR);
                Add(CountryCode.CC_GF, CountryCodeProxy.CC_GF);
                Add(CountryCode.CC_PF, CountryCodeProxy.CC_PF);
                Add(CountryCode.CC_GA, CountryCodeProxy.CC_GA);
                Add(CountryCode.CC_GM, CountryCodeProxy.CC_GM);
                Add(CountryCode.CC_GE, CountryCodeProxy.CC_GE);
                Add(CountryCode.CC_DE, CountryCodeProxy.CC_DE);
                Add(CountryCode.CC_GH, CountryCodeProxy.CC_GH);
                Add(CountryCode.CC_GI, CountryCodeProxy.CC_GI);
                Add(CountryCode.CC_GR, CountryCodeProxy.CC_GR);
                Add(CountryCode.CC_GL, CountryCodeProxy.CC_GL);
                Add(CountryCode.CC_GD, CountryCodeProxy.CC_GD);
                Add(CountryCode.CC_GP, CountryCodeProxy.CC_GP);
                Add(CountryCode.CC_GU, CountryCodeProxy.CC_GU);
                Add(CountryCode.CC_GT, CountryCodeProxy.CC_GT);
                Add(CountryCode.CC_GG, CountryCodeProxy.CC_GG);
                Add(CountryCode.CC_GN, CountryCodeProxy.CC_GN);
                Add(CountryCode.CC_GW, CountryCodeProxy.CC_GW);
                Add(CountryCode.CC_GY, CountryCodeProxy.CC_GY);
                Add(CountryCode.CC_HT, CountryCodeProxy.CC_HT);
                Add(CountryCode.CC_HM, CountryCodeProxy.CC_HM);
                Add(CountryCode.CC_VA, CountryCodeProxy.CC_VA);
                Add(CountryCode.CC_HN, CountryCodeProxy.CC_HN);
                Add(CountryCode.CC_HK, CountryCodeProxy.CC_HK);
                Add(CountryCode.CC_HU, CountryCodeProxy.CC_HU);
                Add(CountryCode.CC_IS, CountryCodeProxy.CC_IS);
                Add(CountryCode.CC_IN, CountryCodeProxy.CC_IN);
                Add(CountryCode.CC_ID, CountryCodeProxy.CC_ID);
                Add(CountryCode.CC_IR, CountryCodeProxy.CC_IR);
                Add(CountryCode.CC_IQ, CountryCodeProxy.CC_IQ);
                Add(CountryCode.CC_IE, CountryCodeProxy.CC_IE);
                Add(CountryCode.CC_IM, CountryCodeProxy.CC_IM);
                Add(CountryCode.CC_IL, CountryCodeProxy.CC_IL);
                Add(CountryCode.CC_IT, CountryCodeProxy.CC_IT);
                Add(CountryCode.CC_JM, CountryCodeProxy.CC_JM);
                Add(CountryCode.CC_JP, CountryCodeProxy.CC_JP);
                Add(CountryCode.CC_JE, CountryCodeProxy.CC_JE);
                Add(CountryCode.CC_JO, CountryCodeProxy.CC_JO);
                Add(CountryCode.CC_KZ, CountryCodeProxy.CC_KZ);
                Add(CountryCode.CC_KE, CountryCodeProxy.CC_KE);
                Add(CountryCode.CC_KI, CountryCodeProxy.CC_KI);
                Add(CountryCode.CC_KP, CountryCodeProxy.CC_KP);
                Add(CountryCode.CC_KR, CountryCodeProxy.CC_KR);
                Add(CountryCode.CC_KW, CountryCodeProxy.CC_KW);
                Add(CountryCode.CC_KG, CountryCodeProxy.CC_KG);
                Add(CountryCode.CC_LA, CountryCodeProxy.CC_LA);
                Add(CountryCode.CC_LV, CountryCodeProxy.CC_LV);
                Add(CountryCode.CC_LB, CountryCodeProxy.CC_LB);
                Add(CountryCode.CC_LS, CountryCodeProxy.CC_LS);
                Add(CountryCode.CC_LR, CountryCodeProxy.CC_LR);
                Add(CountryCode.CC_LY, CountryCodeProxy.CC_LY);
                Add(CountryCode.CC_LI, CountryCodeProxy.CC_LI);
                Add(CountryCode.CC_LT, CountryCodeProxy.CC_LT);
                Add(CountryCode.CC_LU, CountryCodeProxy.CC_LU);
                Add(CountryCode.CC_MO, CountryCodeProxy.CC_MO);
                Add(CountryCode.CC_MG, CountryCodeProxy.CC_MG);
                Add(CountryCode.CC_MW, CountryCodeProxy.CC_MW);
                Add(CountryCode.CC_MY, CountryCodeProxy.CC_MY);
                Add(CountryCode.CC_MV, CountryCodeProxy.CC_MV);
                Add(CountryCode.CC_ML, CountryCodeProxy.CC_ML);
                Add(CountryCode.CC_MT, CountryCodeProxy.CC_MT);
                Add(CountryCode.CC_MH, CountryCodeProxy.CC_MH);
                Add(CountryCode.CC_MQ, CountryCodeProxy.CC_MQ);
                Add(CountryCode.CC_MR, CountryCodeProxy.CC_MR);
                Add(CountryCode.CC_MU, CountryCodeProxy.CC_MU);
                Add(CountryCode.CC_YT, CountryCodeProxy.CC_YT);
                Add(CountryCode.CC_MX, CountryCodeProxy.CC_MX);
                Add(CountryCode.CC_FM, CountryCodeProxy.CC_FM);
                Add(CountryCode.CC_MD, CountryCodeProxy.CC_MD);
                Add(CountryCode.CC_MC, CountryCodeProxy.CC_MC);
                Add(CountryCode.CC_MN, CountryCodeProxy.CC_MN);
                Add(CountryCode.CC_ME, CountryCodeProxy.CC_ME);
                Add(CountryCode.CC_MS, CountryCodeProxy.CC_MS);
                Add(CountryCode.CC_MA, CountryCodeProxy.CC_MA);
                Add(CountryCode.CC_MZ, CountryCodeProxy.CC_MZ);
                Add(CountryCode.CC_MM, CountryCodeProxy.CC_MM);
                Add(CountryCode.CC_NA, CountryCodeProxy.CC_NA);
                Add(CountryCode.CC_NR, CountryCodeProxy.CC_NR);
                Add(CountryCode.CC_NP, CountryCodeProxy.CC_NP);
                Add(CountryCode.CC_NL, CountryCodeProxy.CC_NL);
                Add(CountryCode.CC_NC, CountryCodeProxy.CC_NC);
                Add(CountryCode.CC_NZ, CountryCodeProxy.CC_NZ);
                Add(CountryCode.CC_NI, CountryCodeProxy.CC_NI);
                Add(CountryCode.CC_NE, CountryCodeProxy.CC_NE);
                Add(CountryCode.CC_NG, CountryCodeProxy.CC_NG);
                Add(CountryCode.CC_NU, CountryCodeProxy.CC_NU);
                Add(CountryCode.CC_NF, CountryCodeProxy.CC_NF);
                Add(CountryCode.CC_MK, CountryCodeProxy.CC_MK);
                Add(CountryCode.CC_MP, CountryCodeProxy.CC_MP);
                Add(CountryCode.CC_NO, CountryCodeProxy.CC_NO);
                Add(CountryCode.CC_OM, CountryCodeProxy.CC_OM);
                Add(CountryCode.CC_PK, CountryCodeProxy.CC_PK);
                Add(CountryCode.CC_PW, CountryCodeProxy.CC_PW);
                Add(CountryCode.CC_PS, CountryCodeProxy.CC_PS);
                Add(CountryCode.CC_PA, CountryCodeProxy.CC_PA);
                Add(CountryCode.CC_PG, CountryCodeProxy.CC_PG);
                Add(CountryCode.CC_PY, CountryCodeProxy.CC_PY);
                Add(CountryCode.CC_PE, CountryCodeProxy.CC_PE);
                Add(CountryCode.CC_PH, CountryCodeProxy.CC_PH);
                Add(CountryCode.CC_PN, CountryCodeProxy.CC_PN);
                Add(CountryCode.CC_PL, CountryCodeProxy.CC_PL);
                Add(CountryCode.CC_PT, CountryCodeProxy.CC_PT);
                Add(CountryCode.CC_PR, CountryCodeProxy.CC_PR);
                Add(CountryCode.CC_QA, CountryCodeProxy.CC_QA);
                Add(CountryCode.CC_RE, CountryCodeProxy.CC_RE);
                Add(CountryCode.CC_RO, CountryCodeProxy.CC_RO);
                Add(CountryCode.CC_RU, CountryCodeProxy.CC_RU);
                Add(CountryCode.CC_RW, CountryCodeProxy.CC_RW);
                Add(CountryCode.CC_BL, CountryCodeProxy.CC_BL);
                Add(CountryCode.CC_SH, CountryCodeProxy.CC_SH);
                Add(CountryCode.CC_KN, CountryCodeProxy.CC_KN);
                Add(CountryCode.CC_LC, CountryCodeProxy.CC_LC);
                Add(CountryCode.CC_MF, CountryCodeProxy.CC_MF);
                Add(CountryCode.CC_PM, CountryCodeProxy.CC_PM);
                Add(CountryCode.CC_VC, CountryCodeProxy.CC_VC);
                Add(CountryCode.CC_WS, CountryCodeProxy.CC_WS);
                Add(CountryCode.CC_SM, CountryCodeProxy.CC_SM);
                Add(CountryCode.CC_ST, CountryCodeProxy.CC_ST);
                Add(CountryCode.CC_SA, CountryCodeProxy.CC_SA);
                Add(CountryCode.CC_SN, CountryCodeProxy.CC_SN);
                Add(CountryCode.CC_RS, CountryCodeProxy.CC_RS);
                Add(CountryCode.CC_SC, CountryCodeProxy.CC_SC);
                Add(CountryCode.CC_SL, CountryCodeProxy.CC_SL);
                Add(CountryCode.CC_SG, CountryCodeProxy.CC_SG);
                Add(CountryCode.CC_SX, CountryCodeProxy.CC_SX);
                Add(CountryCode.CC_SK, CountryCodeProxy.CC_SK);
                Add(CountryCode.CC_SI, CountryCodeProxy.CC_SI);
                Add(CountryCode.CC_SB, CountryCodeProxy.CC_SB);
                Add(CountryCode.CC_SO, CountryCodeProxy.CC_SO);
                Add(CountryCode.CC_ZA, CountryCodeProxy.CC_ZA);
                Add(CountryCode.CC_GS, CountryCodeProxy.CC_GS);
                Add(CountryCode.CC_SS, CountryCodeProxy.CC_SS);
                Add(CountryCode.CC_ES, CountryCodeProxy.CC_ES);
                Add(CountryCode.CC_LK, CountryCodeProxy.CC_LK);
                Add(CountryCode.CC_SD, CountryCodeProxy.CC_SD);
                Add(CountryCode.CC_SR, CountryCodeProxy.CC_SR);
                Add(CountryCode.CC_SJ, CountryCodeProxy.CC_SJ);
                Add(CountryCode.CC_SE, CountryCodeProxy.CC_SE);
                Add(CountryCode.CC_CH, CountryCodeProxy.CC_CH);
                Add(CountryCode.CC_SY, CountryCodeProxy.CC_SY);
                Add(CountryCode.CC_TW, CountryCodeProxy.CC_TW);
                Add(CountryCode.CC_TJ, CountryCodeProxy.CC_TJ);
                Add(CountryCode.CC_TZ, CountryCodeProxy.CC_TZ);
                Add(CountryCode.CC_TH, CountryCodeProxy.CC_TH);
                Add(CountryCode.CC_TI, CountryCodeProxy.CC_TI);
                Add(CountryCode.CC_TL, CountryCodeProxy.CC_TL);
                Add(CountryCode.CC_TG, CountryCodeProxy.CC_TG);
                Add(CountryCode.CC_TK, CountryCodeProxy.CC_TK);
                Add(CountryCode.CC_TO, CountryCodeProxy.CC_TO);
                Add(CountryCode.CC_TT, CountryCodeProxy.CC_TT);
                Add(CountryCode.CC_TN, CountryCodeProxy.CC_TN);
                Add(CountryCode.CC_TR, CountryCodeProxy.CC_TR);
                Add(CountryCode.CC_TM, CountryCodeProxy.CC_TM);
                Add(CountryCode.CC_TC, CountryCodeProxy.CC_TC);
                Add(CountryCode.CC_TV, CountryCodeProxy.CC_TV);
                Add(CountryCode.CC_UG, CountryCodeProxy.CC_UG);
                Add(CountryCode.CC_UA, CountryCodeProxy.CC_UA);
                Add(CountryCode.CC_AE, CountryCodeProxy.CC_AE);
                Add(CountryCode.CC_GB, CountryCodeProxy.CC_GB);
                Add(CountryCode.CC_US, CountryCodeProxy.CC_US);
                Add(CountryCode.CC_UM, CountryCodeProxy.CC_UM);
                Add(CountryCode.CC_UY, CountryCodeProxy.CC_UY);
                Add(CountryCode.CC_UZ, CountryCodeProxy.CC_UZ);
                Add(CountryCode.CC_VU, CountryCodeProxy.CC_VU);
                Add(CountryCode.CC_VE, CountryCodeProxy.CC_VE);
                Add(CountryCode.CC_VN, CountryCodeProxy.CC_VN);
                Add(CountryCode.CC_VG, CountryCodeProxy.CC_VG);
                Add(CountryCode.CC_VI, CountryCodeProxy.CC_VI);
                Add(CountryCode.CC_WF, CountryCodeProxy.CC_WF);
                Add(CountryCode.CC_EH, CountryCodeProxy.CC_EH);
                Add(CountryCode.CC_YE, CountryCodeProxy.CC_YE);
                Add(CountryCode.CC_ZM, CountryCodeProxy.CC_ZM);
                Add(CountryCode.CC_ZW, CountryCodeProxy.CC_ZW);
            }
        }

        /// <summary>
        /// Three one-to-one pairs for encryption types, used for the supported list and the current
        /// type in both directions.
        /// </summary>
        private class EncryptionTypeMap : MappingTable<EncryptionTypeMap, EncryptionType, EncryptionTypeProxy>
        {
            protected override void Fill()
            {
                // No encryption is itself a mapped value, so it round-trips like the other two.
                Add(EncryptionType.ET_None, EncryptionTypeProxy.ET_None);
                Add(EncryptionType.ET_Wep, EncryptionTypeProxy.ET_Wep);
                Add(EncryptionType.ET_Wpa, EncryptionTypeProxy.ET_Wpa);
            }
        }
    }
}
