// Stand-in for the native instrument library BrimetoSsiCommon: the Wi-Fi configuration of the simulated
// instrument (SSID, channel, country restrictions and encryption, each with the values it supports).
#include "ssi.h"

namespace {
struct WifiParameter : Obj {
    int type = 0;
    virtual WifiParameter* copy() const = 0;
    // Takes the values that a caller may set from a parameter of the same type.
    virtual void take(const WifiParameter& from) = 0;
};
struct WifiSsid : WifiParameter {
    std::string ssid;
    WifiParameter* copy() const override { return new WifiSsid(*this); }
    void take(const WifiParameter& from) override { ssid = static_cast<const WifiSsid&>(from).ssid; }
};
struct WifiChannel : WifiParameter {
    std::vector<int> supported;
    int channel = ChannelProxy::C_Automatic;
    WifiParameter* copy() const override { return new WifiChannel(*this); }
    void take(const WifiParameter& from) override { channel = static_cast<const WifiChannel&>(from).channel; }
};
struct WifiRestrictions : WifiParameter {
    std::vector<int> supported;
    int countryCode = CountryCodeProxy::CC_Unspecified;
    bool indoorOnly = false, useDFS60s = false, useDFS600s = false;
    WifiParameter* copy() const override { return new WifiRestrictions(*this); }
    void take(const WifiParameter& from) override {
        const WifiRestrictions& r = static_cast<const WifiRestrictions&>(from);
        countryCode = r.countryCode; indoorOnly = r.indoorOnly; useDFS60s = r.useDFS60s; useDFS600s = r.useDFS600s;
    }
};
struct WifiEncryption : WifiParameter {
    std::vector<int> supported;
    int encryptionType = EncryptionTypeProxy::ET_None;
    std::string key, factoryKey;
    bool isFactoryKey() const { return key == factoryKey; }
    WifiParameter* copy() const override { return new WifiEncryption(*this); }
    void take(const WifiParameter& from) override {
        const WifiEncryption& e = static_cast<const WifiEncryption&>(from);
        encryptionType = e.encryptionType; key = e.key;
    }
};

struct WifiSettings : Obj { std::vector<Obj*> parameters; };

bool contains(const std::vector<int>& v, int x) { return std::find(v.begin(), v.end(), x) != v.end(); }

struct WifiConfiguration : Feature {
    WifiSsid ssid;
    WifiEncryption encryption;
    WifiChannel channel;
    WifiRestrictions restrictions;
    WifiSettings current;   // the four above: what the instrument runs with

    explicit WifiConfiguration(Sensor* sensor) {
        ssid.type = WifiParameterTypeProxy::WPT_SSID;
        ssid.ssid = "SSI-" + sensor->serialNumber;
        encryption.type = WifiParameterTypeProxy::WPT_Encryption;
        encryption.supported = {EncryptionTypeProxy::ET_None, EncryptionTypeProxy::ET_Wep, EncryptionTypeProxy::ET_Wpa};
        encryption.encryptionType = EncryptionTypeProxy::ET_Wpa;
        encryption.factoryKey = encryption.key = "wpa-" + sensor->serialNumber;
        channel.type = WifiParameterTypeProxy::WPT_Channel;
        channel.supported = {ChannelProxy::C_Automatic, ChannelProxy::C_Automatic24GHzOnly, ChannelProxy::C_Automatic5GHzOnly};
        for (int c = 1; c <= 11; ++c) channel.supported.push_back(c);
        for (int c = 36; c <= 64; c += 4) channel.supported.push_back(c);
        for (int c = 100; c <= 140; c += 4) channel.supported.push_back(c);
        for (int c = 149; c <= 165; c += 4) channel.supported.push_back(c);
        restrictions.type = WifiParameterTypeProxy::WPT_Restrictions;
        restrictions.supported = {CountryCodeProxy::CC_Unspecified, CountryCodeProxy::CC_AT, CountryCodeProxy::CC_AU, CountryCodeProxy::CC_CH,
                                  CountryCodeProxy::CC_DE, CountryCodeProxy::CC_FR, CountryCodeProxy::CC_GB, CountryCodeProxy::CC_JP,
                                  CountryCodeProxy::CC_NZ, CountryCodeProxy::CC_US};
        restrictions.countryCode = CountryCodeProxy::CC_DE;
        restrictions.useDFS60s = true;
        current.parameters = {&ssid, &encryption, &channel, &restrictions};
    }
    WifiParameter* parameter(int type) {
        for (Obj* o : current.parameters)
            if (static_cast<WifiParameter*>(o)->type == type) return static_cast<WifiParameter*>(o);
        return nullptr;
    }
};
}
static FeatureMaker reg(SsiInterfaceTypeProxy::IT_SsiWifiConfiguration, [](Sensor* s) -> Feature* { return new WifiConfiguration(s); });

// ---------------------------------------------------------------- ISsiWifiConfigurationProxy
SSI_EXPORT void* ISsiWifiConfigurationProxy_SWIGUpcast(void* p) { return p; }
SSI_EXPORT void delete_ISsiWifiConfigurationProxy(void* p) { as<WifiConfiguration>(p)->deleted = true; }
SSI_EXPORT void* ISsiWifiConfigurationProxy_getSsiWifiConfiguration(void* iObj) { return as<WifiConfiguration>(iObj); }
SSI_EXPORT void* ISsiWifiConfigurationProxy_listSupportedWifiParameterTypes(void* p) {
    std::vector<int> r;
    for (Obj* o : as<WifiConfiguration>(p)->current.parameters) r.push_back(static_cast<WifiParameter*>(o)->type);
    return enumvec(r);
}
SSI_EXPORT int ISsiWifiConfigurationProxy_isSupported(void* p, int type) { return as<WifiConfiguration>(p)->parameter(type) != nullptr; }
// A new parameter (owned by the caller) holding the instrument's current value and supported values.
SSI_EXPORT void* ISsiWifiConfigurationProxy_createWifiParameter(void* p, int type) {
    WifiParameter* w = as<WifiConfiguration>(p)->parameter(type);
    if (!w) { ssi_error("NotSupportedException", "Unsupported Wi-Fi parameter type " + std::to_string(type) + "."); return nullptr; }
    return w->copy();
}
// The instrument takes the values of the given parameters and the settings object itself, which the
// caller handed over (setOwner(false)).
SSI_EXPORT void ISsiWifiConfigurationProxy_setWifiSettings(void* p, void* settingsPtr) {
    WifiConfiguration* f = as<WifiConfiguration>(p);
    WifiSettings* settings = as<WifiSettings>(settingsPtr);
    if (!settings) { ssi_error("ArgumentException", "No Wi-Fi settings were given."); return; }
    for (Obj* o : settings->parameters) {
        WifiParameter* given = as<WifiParameter>(o);
        WifiParameter* target = given ? f->parameter(given->type) : nullptr;
        if (target) target->take(*given);
    }
    if (settings != &f->current) delete settings;
}
// The instrument's own settings; their parameters follow every later change.
SSI_EXPORT void* ISsiWifiConfigurationProxy_getWifiSettings(void* p) { return &as<WifiConfiguration>(p)->current; }

// ---------------------------------------------------------------- settings and parameter vectors
SSI_EXPORT void* new_WifiSettingsProxy(void* parameters) {
    WifiSettings* s = new WifiSettings;
    if (PtrVec* v = as<PtrVec>(parameters)) s->parameters = v->items;
    return s;
}
SSI_EXPORT void delete_WifiSettingsProxy(void* p) { delete as<WifiSettings>(p); }
SSI_EXPORT void* WifiSettingsProxy_getParameters(void* p) { PtrVec* v = new PtrVec; v->items = as<WifiSettings>(p)->parameters; return v; }

SSI_FULL_PTR_VECTOR(WifiParameterVector)
SSI_ENUM_VECTOR(WifiParameterTypeVector)
SSI_ENUM_VECTOR(ChannelVector)
SSI_ENUM_VECTOR(CountryCodeVector)
SSI_ENUM_VECTOR(EncryptionTypeVector)

// ---------------------------------------------------------------- parameters
// Only parameters from createWifiParameter are owned by a wrapper, so every delete frees a caller's copy.
SSI_EXPORT void delete_IWifiParameterProxy(void* p) { delete as<WifiParameter>(p); }
SSI_EXPORT void delete_IWifiParameterSSIDProxy(void* p) { delete as<WifiParameter>(p); }
SSI_EXPORT void delete_IWifiParameterChannelProxy(void* p) { delete as<WifiParameter>(p); }
SSI_EXPORT void delete_IWifiParameterRestrictionsProxy(void* p) { delete as<WifiParameter>(p); }
SSI_EXPORT void delete_IWifiParameterEncryptionProxy(void* p) { delete as<WifiParameter>(p); }
SSI_EXPORT void* IWifiParameterSSIDProxy_SWIGUpcast(void* p) { return p; }
SSI_EXPORT void* IWifiParameterChannelProxy_SWIGUpcast(void* p) { return p; }
SSI_EXPORT void* IWifiParameterRestrictionsProxy_SWIGUpcast(void* p) { return p; }
SSI_EXPORT void* IWifiParameterEncryptionProxy_SWIGUpcast(void* p) { return p; }

SSI_EXPORT int IWifiParameterProxy_getParameterType(void* p) { return as<WifiParameter>(p)->type; }
SSI_EXPORT int IWifiParameterSSIDProxy_getParameterType(void* p) { return as<WifiParameter>(p)->type; }
SSI_EXPORT int IWifiParameterChannelProxy_getParameterType(void* p) { return as<WifiParameter>(p)->type; }
SSI_EXPORT int IWifiParameterRestrictionsProxy_getParameterType(void* p) { return as<WifiParameter>(p)->type; }
SSI_EXPORT int IWifiParameterEncryptionProxy_getParameterType(void* p) { return as<WifiParameter>(p)->type; }
SSI_EXPORT void* IWifiParameterProxy_getWifiParameterSSID(void* p) { return as<WifiSsid>(p); }
SSI_EXPORT void* IWifiParameterProxy_getWifiParameterChannel(void* p) { return as<WifiChannel>(p); }
SSI_EXPORT void* IWifiParameterProxy_getWifiParameterRestrictions(void* p) { return as<WifiRestrictions>(p); }
SSI_EXPORT void* IWifiParameterProxy_getWifiParameterEncryption(void* p) { return as<WifiEncryption>(p); }

SSI_EXPORT char* IWifiParameterSSIDProxy_getSSID(void* p) { return dupstr(as<WifiSsid>(p)->ssid); }
SSI_EXPORT void IWifiParameterSSIDProxy_setSSID(void* p, const char* ssid) { as<WifiSsid>(p)->ssid = str(ssid); }

SSI_EXPORT void* IWifiParameterChannelProxy_listSupportedChannel(void* p) { return enumvec(as<WifiChannel>(p)->supported); }
SSI_EXPORT int IWifiParameterChannelProxy_isSupported(void* p, int c) { return contains(as<WifiChannel>(p)->supported, c); }
SSI_EXPORT int IWifiParameterChannelProxy_getChannel(void* p) { return as<WifiChannel>(p)->channel; }
SSI_EXPORT void IWifiParameterChannelProxy_setChannel(void* p, int c) { as<WifiChannel>(p)->channel = c; }

SSI_EXPORT void* IWifiParameterRestrictionsProxy_ListSupportedCountryCode(void* p) { return enumvec(as<WifiRestrictions>(p)->supported); }
SSI_EXPORT int IWifiParameterRestrictionsProxy_IsSupported(void* p, int cc) { return contains(as<WifiRestrictions>(p)->supported, cc); }
SSI_EXPORT int IWifiParameterRestrictionsProxy_getCountryCode(void* p) { return as<WifiRestrictions>(p)->countryCode; }
SSI_EXPORT void IWifiParameterRestrictionsProxy_setCountryCode(void* p, int cc) { as<WifiRestrictions>(p)->countryCode = cc; }
SSI_EXPORT int IWifiParameterRestrictionsProxy_getIndoorOnly(void* p) { return as<WifiRestrictions>(p)->indoorOnly; }
SSI_EXPORT void IWifiParameterRestrictionsProxy_setIndoorOnly(void* p, int v) { as<WifiRestrictions>(p)->indoorOnly = v != 0; }
SSI_EXPORT int IWifiParameterRestrictionsProxy_getUseDFS60s(void* p) { return as<WifiRestrictions>(p)->useDFS60s; }
SSI_EXPORT void IWifiParameterRestrictionsProxy_setUseDFS60s(void* p, int v) { as<WifiRestrictions>(p)->useDFS60s = v != 0; }
SSI_EXPORT int IWifiParameterRestrictionsProxy_getUseDFS600s(void* p) { return as<WifiRestrictions>(p)->useDFS600s; }
SSI_EXPORT void IWifiParameterRestrictionsProxy_setUseDFS600s(void* p, int v) { as<WifiRestrictions>(p)->useDFS600s = v != 0; }

SSI_EXPORT void* IWifiParameterEncryptionProxy_listSupportedEncryptionType(void* p) { return enumvec(as<WifiEncryption>(p)->supported); }
SSI_EXPORT int IWifiParameterEncryptionProxy_isSupported(void* p, int e) { return contains(as<WifiEncryption>(p)->supported, e); }
SSI_EXPORT int IWifiParameterEncryptionProxy_getEncryptionType(void* p) { return as<WifiEncryption>(p)->encryptionType; }
SSI_EXPORT void IWifiParameterEncryptionProxy_setEncryptionType(void* p, int e) { as<WifiEncryption>(p)->encryptionType = e; }
SSI_EXPORT char* IWifiParameterEncryptionProxy_getKey(void* p) { return dupstr(as<WifiEncryption>(p)->key); }
// A key that differs from the instrument's factory key is no longer the factory key.
SSI_EXPORT void IWifiParameterEncryptionProxy_setKey(void* p, const char* key) { as<WifiEncryption>(p)->key = str(key); }
SSI_EXPORT int IWifiParameterEncryptionProxy_getIsFactoryKey(void* p) { return as<WifiEncryption>(p)->isFactoryKey(); }
