// Stand-in for the native instrument library: the sensor properties, sensor name, authentication and startup configuration features.
#include "ssi.h"
#include <functional>

// ---------------------------------------------------------------- sensor properties
// A property of the instrument, of one SensorPropertyTypeProxy; the downcasts match on `type`.
// Properties belong to the feature (the wrappers never own them); one made by new_ISensorPropertyProxy
// belongs to its caller.
struct SensorProperty : Obj { int type = -1; bool callerOwned = false; };
struct StringProperty : SensorProperty { std::function<std::string()> value; };
struct LongProperty : SensorProperty { int64_t value = 0; };
struct BoolProperty : SensorProperty { bool value = false; };

struct SensorProperties : Feature {
    std::map<int, SensorProperty*> properties;
    std::string firmware = "4.12.0";
    std::string latestFirmware = "4.13.1";    // the newest release the instrument knows of

    SensorProperties(Sensor* s) {
        // Name, model and serial number are read from the sensor whenever they are asked for.
        text(SensorPropertyTypeProxy::SPT_Name, [s] { std::lock_guard<std::recursive_mutex> g(s->lock); return s->name; });
        text(SensorPropertyTypeProxy::SPT_Model, [s] { return s->model; });
        text(SensorPropertyTypeProxy::SPT_SerialNumber, [s] { return s->serialNumber; });
        text(SensorPropertyTypeProxy::SPT_Firmware, [this] { return firmware; });
        number(SensorPropertyTypeProxy::SPT_FirmwareWarrantyDate, 1814313600);     // 2027-06-30, epoch seconds
        number(SensorPropertyTypeProxy::SPT_InstalledMemory, 8LL * 1024 * 1024 * 1024);
        BoolProperty* p = new BoolProperty;
        p->type = SensorPropertyTypeProxy::SPT_FirmwareUpdateRecommended;
        p->value = firmware != latestFirmware;
        properties[p->type] = p;
    }
    void text(int type, std::function<std::string()> value) {
        StringProperty* p = new StringProperty; p->type = type; p->value = std::move(value); properties[type] = p;
    }
    void number(int type, int64_t value) {
        LongProperty* p = new LongProperty; p->type = type; p->value = value; properties[type] = p;
    }
};
static FeatureMaker regSensorProperties(SsiInterfaceTypeProxy::IT_SsiSensorProperties, [](Sensor* s) -> Feature* { return new SensorProperties(s); });

SSI_EXPORT void* ISsiSensorPropertiesProxy_SWIGUpcast(void* p) { return p; }
SSI_EXPORT void delete_ISsiSensorPropertiesProxy(void* p) { as<SensorProperties>(p)->deleted = true; }
SSI_EXPORT void* ISsiSensorPropertiesProxy_getSsiSensorProperties(void* iObj) { return as<SensorProperties>(iObj); }
// Null for a property the instrument does not have (receiver id, number of channels, ...).
SSI_EXPORT void* ISsiSensorPropertiesProxy_getProperty(void* p, int type) {
    SensorProperties* f = as<SensorProperties>(p);
    auto it = f->properties.find(type);
    return it == f->properties.end() ? nullptr : it->second;
}

SSI_EXPORT void* new_ISensorPropertyProxy() { SensorProperty* p = new SensorProperty; p->callerOwned = true; return p; }
static void delete_property(void* p) {
    SensorProperty* property = as<SensorProperty>(p);
    if (property && property->callerOwned) delete property;
    else if (property) property->deleted = true;
}
SSI_EXPORT void delete_ISensorPropertyProxy(void* p) { delete_property(p); }
SSI_EXPORT void delete_IStringSensorProperty(void* p) { delete_property(p); }
SSI_EXPORT void delete_ILongSensorProperty(void* p) { delete_property(p); }
SSI_EXPORT void delete_IBoolSensorProperty(void* p) { delete_property(p); }
SSI_EXPORT void delete_ISensorFirmwarePropertyProxy(void* p) { delete_property(p); }
SSI_EXPORT void delete_ISensorFirmwareWarrantyDatePropertyProxy(void* p) { delete_property(p); }
SSI_EXPORT void delete_ISensorNamePropertyProxy(void* p) { delete_property(p); }
SSI_EXPORT void delete_ISensorModelPropertyProxy(void* p) { delete_property(p); }
SSI_EXPORT void delete_ISensorSerialNumberPropertyProxy(void* p) { delete_property(p); }
SSI_EXPORT void delete_IInstalledMemoryPropertyProxy(void* p) { delete_property(p); }
SSI_EXPORT void delete_IFirmwareUpdateRecommendedPropertyProxy(void* p) { delete_property(p); }

SSI_EXPORT void* IStringSensorProperty_SWIGUpcast(void* p) { return p; }
SSI_EXPORT void* ILongSensorProperty_SWIGUpcast(void* p) { return p; }
SSI_EXPORT void* IBoolSensorProperty_SWIGUpcast(void* p) { return p; }
SSI_EXPORT void* ISensorFirmwarePropertyProxy_SWIGUpcast(void* p) { return p; }
SSI_EXPORT void* ISensorFirmwareWarrantyDatePropertyProxy_SWIGUpcast(void* p) { return p; }
SSI_EXPORT void* ISensorNamePropertyProxy_SWIGUpcast(void* p) { return p; }
SSI_EXPORT void* ISensorModelPropertyProxy_SWIGUpcast(void* p) { return p; }
SSI_EXPORT void* ISensorSerialNumberPropertyProxy_SWIGUpcast(void* p) { return p; }
SSI_EXPORT void* IInstalledMemoryPropertyProxy_SWIGUpcast(void* p) { return p; }
SSI_EXPORT void* IFirmwareUpdateRecommendedPropertyProxy_SWIGUpcast(void* p) { return p; }

// The downcasts: the property when it is of that kind, else null.
template <class T> static void* property_of(void* p, int type) {
    T* property = as<T>(p);
    return property && property->type == type ? property : nullptr;
}
SSI_EXPORT void* ISensorPropertyProxy_getSensorFirmwareProperty(void* p) { return property_of<StringProperty>(p, SensorPropertyTypeProxy::SPT_Firmware); }
SSI_EXPORT void* ISensorPropertyProxy_getSensorNameProperty(void* p) { return property_of<StringProperty>(p, SensorPropertyTypeProxy::SPT_Name); }
SSI_EXPORT void* ISensorPropertyProxy_getSensorModelProperty(void* p) { return property_of<StringProperty>(p, SensorPropertyTypeProxy::SPT_Model); }
SSI_EXPORT void* ISensorPropertyProxy_getSensorSerialNumberProperty(void* p) { return property_of<StringProperty>(p, SensorPropertyTypeProxy::SPT_SerialNumber); }
SSI_EXPORT void* ISensorPropertyProxy_getInstalledMemoryProperty(void* p) { return property_of<LongProperty>(p, SensorPropertyTypeProxy::SPT_InstalledMemory); }
SSI_EXPORT void* ISensorPropertyProxy_getSensorFirmwareWarrantyDateProperty(void* p) { return property_of<LongProperty>(p, SensorPropertyTypeProxy::SPT_FirmwareWarrantyDate); }
SSI_EXPORT void* ISensorPropertyProxy_getFirmwareUpdateRecommendedProperty(void* p) { return property_of<BoolProperty>(p, SensorPropertyTypeProxy::SPT_FirmwareUpdateRecommended); }

SSI_EXPORT char* IStringSensorProperty_getValue(void* p) { return dupstr(as<StringProperty>(p)->value()); }
SSI_EXPORT int64_t ILongSensorProperty_getValue(void* p) { return as<LongProperty>(p)->value; }
SSI_EXPORT int IBoolSensorProperty_getValue(void* p) { return as<BoolProperty>(p)->value; }

// ---------------------------------------------------------------- sensor name
// The name is the sensor's own (Sensor::name), which the name property reports too.
struct SensorName : Feature {};
static FeatureMaker regSensorName(SsiInterfaceTypeProxy::IT_SsiSensorName, [](Sensor*) -> Feature* { return new SensorName; });

SSI_EXPORT void* ISsiSensorNameProxy_SWIGUpcast(void* p) { return p; }
SSI_EXPORT void delete_ISsiSensorNameProxy(void* p) { as<SensorName>(p)->deleted = true; }
SSI_EXPORT void* ISsiSensorNameProxy_getSsiSensorName(void* iObj) { return as<SensorName>(iObj); }
SSI_EXPORT char* ISsiSensorNameProxy_getName(void* p) {
    Sensor* s = as<SensorName>(p)->sensor;
    std::lock_guard<std::recursive_mutex> g(s->lock);
    return dupstr(s->name);
}
SSI_EXPORT void ISsiSensorNameProxy_setName(void* p, const char* name) {
    Sensor* s = as<SensorName>(p)->sensor;
    std::lock_guard<std::recursive_mutex> g(s->lock);
    s->name = str(name);
}

// ---------------------------------------------------------------- authentication
struct Authentication : Feature {
    std::mutex lock;
    std::string pin = "0000";                  // the PIN the instrument leaves the factory with
    const std::string puk = "73914062";        // the instrument's PUK, fixed in the device
};
static FeatureMaker regAuthentication(SsiInterfaceTypeProxy::IT_SsiAuthentication, [](Sensor*) -> Feature* { return new Authentication; });

SSI_EXPORT void* ISsiAuthenticationProxy_SWIGUpcast(void* p) { return p; }
SSI_EXPORT void delete_ISsiAuthenticationProxy(void* p) { as<Authentication>(p)->deleted = true; }
SSI_EXPORT void* ISsiAuthenticationProxy_getAuthentication(void* iObj) { return as<Authentication>(iObj); }
SSI_EXPORT void ISsiAuthenticationProxy_setAuthenticationPin(void* p, const char* pin) {
    Authentication* a = as<Authentication>(p);
    std::lock_guard<std::mutex> g(a->lock);
    a->pin = str(pin);
}
SSI_EXPORT char* ISsiAuthenticationProxy_getAuthenticationPin(void* p) {
    Authentication* a = as<Authentication>(p);
    std::lock_guard<std::mutex> g(a->lock);
    return dupstr(a->pin);
}
SSI_EXPORT char* ISsiAuthenticationProxy_getAuthenticationPuk(void* p) { return dupstr(as<Authentication>(p)->puk); }

// ---------------------------------------------------------------- startup configuration
struct StartupConfiguration : Feature {
    std::mutex lock;
    const std::vector<int> supported = { StartupModeProxy::SM_Survey, StartupModeProxy::SM_Monitoring,
                                         StartupModeProxy::SM_AutoLevel, StartupModeProxy::SM_RemoteAccess };
    int mode = StartupModeProxy::SM_Survey;
    bool isSupported(int m) const { return std::find(supported.begin(), supported.end(), m) != supported.end(); }
};
static FeatureMaker regStartupConfiguration(SsiInterfaceTypeProxy::IT_SsiStartupConfiguration, [](Sensor*) -> Feature* { return new StartupConfiguration; });

SSI_ENUM_VECTOR(StartupModeVector)

SSI_EXPORT void* ISsiStartupConfigurationProxy_SWIGUpcast(void* p) { return p; }
SSI_EXPORT void delete_ISsiStartupConfigurationProxy(void* p) { as<StartupConfiguration>(p)->deleted = true; }
SSI_EXPORT void* ISsiStartupConfigurationProxy_getSsiStartupConfiguration(void* iObj) { return as<StartupConfiguration>(iObj); }
SSI_EXPORT void* ISsiStartupConfigurationProxy_listSupportedStartupModes(void* p) { return enumvec(as<StartupConfiguration>(p)->supported); }
SSI_EXPORT int ISsiStartupConfigurationProxy_isSupported(void* p, int mode) { return as<StartupConfiguration>(p)->isSupported(mode); }
SSI_EXPORT int ISsiStartupConfigurationProxy_getStartupMode(void* p) {
    StartupConfiguration* c = as<StartupConfiguration>(p);
    std::lock_guard<std::mutex> g(c->lock);
    return c->mode;
}
SSI_EXPORT void ISsiStartupConfigurationProxy_setStartupMode(void* p, int mode) {
    StartupConfiguration* c = as<StartupConfiguration>(p);
    if (!c->isSupported(mode)) {
        ssi_error("NotSupportedException", "The sensor does not support startup mode " + std::to_string(mode) + ".");
        return;
    }
    std::lock_guard<std::mutex> g(c->lock);
    c->mode = mode;
}
