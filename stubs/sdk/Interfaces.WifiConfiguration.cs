// Stand-in for the SDK's Wi-Fi configuration feature types (Interfaces.WifiConfiguration, DriverCommon.Interfaces.WifiConfiguration) (see README.md).
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.DriverCommon;

namespace Brimeto.Ssi.Interfaces.WifiConfiguration
{
    public enum WifiParameterType
    {
        SSID,
        Channel,
        Encryption,
        Restrictions
    }

    public enum Channel
    {
        Automatic, Automatic_24GHz_Only, Automatic_5GHz_Only, Channel_1, Channel_2, Channel_3, Channel_4, Channel_5,
        Channel_6, Channel_7, Channel_8, Channel_9, Channel_10, Channel_11, Channel_36, Channel_40,
        Channel_44, Channel_48, Channel_52, Channel_56, Channel_60, Channel_64, Channel_100, Channel_104,
        Channel_108, Channel_112, Channel_116, Channel_120, Channel_124, Channel_128, Channel_132, Channel_136,
        Channel_140, Channel_149, Channel_153, Channel_157, Channel_161, Channel_165
    }

    public enum EncryptionType
    {
        ET_None,
        ET_Wep,
        ET_Wpa
    }

    public enum CountryCode
    {
        CC_Unspecified, CC_AF, CC_AX, CC_AL, CC_DZ, CC_AS, CC_AD, CC_AO, CC_AI, CC_AQ, CC_AG, CC_AR,
        CC_AM, CC_AW, CC_AU, CC_AT, CC_AZ, CC_BS, CC_BH, CC_BD, CC_BB, CC_BY, CC_BE, CC_BZ,
        CC_BJ, CC_BM, CC_BT, CC_BO, CC_BQ, CC_BA, CC_BW, CC_BV, CC_BR, CC_IO, CC_BN, CC_BG,
        CC_BF, CC_BI, CC_CV, CC_KH, CC_CM, CC_CA, CC_KY, CC_CF, CC_TD, CC_CL, CC_CN, CC_CX,
        CC_CC, CC_CO, CC_KM, CC_CG, CC_CD, CC_CK, CC_CR, CC_CI, CC_HR, CC_CU, CC_CW, CC_CY,
        CC_CZ, CC_DK, CC_DJ, CC_DM, CC_DO, CC_EC, CC_EG, CC_SV, CC_GQ, CC_ER, CC_EE, CC_SZ,
        CC_ET, CC_FK, CC_FO, CC_FJ, CC_FI, CC_FR, CC_GF, CC_PF, CC_GA, CC_GM, CC_GE, CC_DE,
        CC_GH, CC_GI, CC_GR, CC_GL, CC_GD, CC_GP, CC_GU, CC_GT, CC_GG, CC_GN, CC_GW, CC_GY,
        CC_HT, CC_HM, CC_VA, CC_HN, CC_HK, CC_HU, CC_IS, CC_IN, CC_ID, CC_IR, CC_IQ, CC_IE,
        CC_IM, CC_IL, CC_IT, CC_JM, CC_JP, CC_JE, CC_JO, CC_KZ, CC_KE, CC_KI, CC_KP, CC_KR,
        CC_KW, CC_KG, CC_LA, CC_LV, CC_LB, CC_LS, CC_LR, CC_LY, CC_LI, CC_LT, CC_LU, CC_MO,
        CC_MG, CC_MW, CC_MY, CC_MV, CC_ML, CC_MT, CC_MH, CC_MQ, CC_MR, CC_MU, CC_YT, CC_MX,
        CC_FM, CC_MD, CC_MC, CC_MN, CC_ME, CC_MS, CC_MA, CC_MZ, CC_MM, CC_NA, CC_NR, CC_NP,
        CC_NL, CC_NC, CC_NZ, CC_NI, CC_NE, CC_NG, CC_NU, CC_NF, CC_MK, CC_MP, CC_NO, CC_OM,
        CC_PK, CC_PW, CC_PS, CC_PA, CC_PG, CC_PY, CC_PE, CC_PH, CC_PN, CC_PL, CC_PT, CC_PR,
        CC_QA, CC_RE, CC_RO, CC_RU, CC_RW, CC_BL, CC_SH, CC_KN, CC_LC, CC_MF, CC_PM, CC_VC,
        CC_WS, CC_SM, CC_ST, CC_SA, CC_SN, CC_RS, CC_SC, CC_SL, CC_SG, CC_SX, CC_SK, CC_SI,
        CC_SB, CC_SO, CC_ZA, CC_GS, CC_SS, CC_ES, CC_LK, CC_SD, CC_SR, CC_SJ, CC_SE, CC_CH,
        CC_SY, CC_TW, CC_TJ, CC_TZ, CC_TH, CC_TI, CC_TL, CC_TG, CC_TK, CC_TO, CC_TT, CC_TN,
        CC_TR, CC_TM, CC_TC, CC_TV, CC_UG, CC_UA, CC_AE, CC_GB, CC_US, CC_UM, CC_UY, CC_UZ,
        CC_VU, CC_VE, CC_VN, CC_VG, CC_VI, CC_WF, CC_EH, CC_YE, CC_ZM, CC_ZW
    }

    /// <summary>A limit on the use of a channel; the library never fills one in.</summary>
    public class ChannelRestriction
    {
    }

    public interface IWifiParameter
    {
        WifiParameterType Type { get; }
    }

    public interface IWifiParameterSSID : IWifiParameter
    {
        string SSID { get; set; }
    }

    public interface IWifiParameterChannel : IWifiParameter
    {
        IEnumerable<Channel> SupportedChannels { get; }

        Channel Channel { get; set; }

        IEnumerable<ChannelRestriction> Restrictions { get; }
    }

    public interface IWifiParameterEncryption : IWifiParameter
    {
        IEnumerable<EncryptionType> SupportedEncryptionTypes { get; }

        EncryptionType Encryption { get; set; }

        string Key { get; set; }

        bool IsFactoryKey { get; }
    }

    public interface IWifiParameterRestrictions : IWifiParameter
    {
        IEnumerable<CountryCode> SupportedCountryCodes { get; }

        CountryCode CountryCode { get; set; }

        bool IndoorOnly { get; set; }

        /// <summary>Use the DFS channels after a 60 s channel check.</summary>
        bool UseDFS60s { get; set; }

        /// <summary>Use the DFS channels after a 600 s channel check.</summary>
        bool UseDFS600s { get; set; }
    }

    /// <summary>A set of Wi-Fi parameters, read from or written to the sensor as a whole.</summary>
    public class WifiSettings
    {
        public WifiSettings(IEnumerable<IWifiParameter> parameters)
        {
            Parameters = parameters?.ToList() ?? new List<IWifiParameter>();
        }

        public IEnumerable<IWifiParameter> Parameters { get; }
    }

    public interface ISsiWifiConfiguration : ISsiInterface
    {
        IEnumerable<WifiParameterType> ListSupportedWifiParameterTypes();

        IWifiParameter CreateWifiParameter(WifiParameterType parameterType);

        void SetWifiSettings(WifiSettings settings);

        WifiSettings GetWifiSettings();
    }
}

namespace Brimeto.Ssi.DriverCommon.Interfaces.WifiConfiguration
{
    using global::Brimeto.Ssi.Interfaces.WifiConfiguration;

    public class WifiParameterSSID : IWifiParameterSSID
    {
        public WifiParameterSSID(string ssid)
        {
            SSID = ssid;
        }

        public WifiParameterType Type => WifiParameterType.SSID;

        public string SSID { get; set; }
    }

    public class WifiParameterChannel : IWifiParameterChannel
    {
        public WifiParameterChannel(IEnumerable<Channel> supported, Channel channel, IEnumerable<ChannelRestriction> restrictions)
        {
            SupportedChannels = supported.ToList();
            Channel = channel;
            Restrictions = restrictions.ToList();
        }

        public WifiParameterType Type => WifiParameterType.Channel;

        public IEnumerable<Channel> SupportedChannels { get; }

        public Channel Channel { get; set; }

        public IEnumerable<ChannelRestriction> Restrictions { get; }
    }

    public class WifiParameterEncryption : IWifiParameterEncryption
    {
        public WifiParameterEncryption(IEnumerable<EncryptionType> supported, EncryptionType encryption, string key, bool isFactoryKey)
        {
            SupportedEncryptionTypes = supported.ToList();
            Encryption = encryption;
            Key = key;
            IsFactoryKey = isFactoryKey;
        }

        public WifiParameterType Type => WifiParameterType.Encryption;

        public IEnumerable<EncryptionType> SupportedEncryptionTypes { get; }

        public EncryptionType Encryption { get; set; }

        public string Key { get; set; }

        public bool IsFactoryKey { get; }
    }

    public class WifiParameterRestrictions : IWifiParameterRestrictions
    {
        public WifiParameterRestrictions(IEnumerable<CountryCode> supported, CountryCode countryCode, bool indoorOnly, bool useDFS60s, bool useDFS600s)
        {
            SupportedCountryCodes = supported.ToList();
            CountryCode = countryCode;
            IndoorOnly = indoorOnly;
            UseDFS60s = useDFS60s;
            UseDFS600s = useDFS600s;
        }

        public WifiParameterType Type => WifiParameterType.Restrictions;

        public IEnumerable<CountryCode> SupportedCountryCodes { get; }

        public CountryCode CountryCode { get; set; }

        public bool IndoorOnly { get; set; }

        public bool UseDFS60s { get; set; }

        public bool UseDFS600s { get; set; }
    }

    public abstract class SsiWifiConfigurationBase : ISsiWifiConfiguration
    {
        public abstract IEnumerable<WifiParameterType> ListSupportedWifiParameterTypes();

        public abstract IWifiParameter CreateWifiParameter(WifiParameterType parameterType);

        public abstract void SetWifiSettings(WifiSettings settings);

        public abstract WifiSettings GetWifiSettings();
    }
}
