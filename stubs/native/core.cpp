// Stand-in for the native instrument library BrimetoSsiCommon: error reports, the driver manager, the
// simulated driver library with its driver information, and the application licence directors.
#include "ssi.h"

// ---------------------------------------------------------------- error reports
typedef void (*SsiExceptionCallback)(int sourceModuleIdentifier, const char* exceptionClass, const char* message, int errorCode);
static int g_moduleIdentifier = 0;
static SsiExceptionCallback g_ssiException = nullptr;
static void* g_otherCallbacks[6];

SSI_EXPORT void SetModuleTypeIdentifier(int id) { g_moduleIdentifier = id; }
SSI_EXPORT void SsiExceptionRegisterCallback(SsiExceptionCallback cb) { g_ssiException = cb; }
// The specialised reports of other instruments; the simulated instrument raises none of them.
SSI_EXPORT void SsiGSMModemExceptionRegisterCallback(void* cb) { g_otherCallbacks[0] = cb; }
SSI_EXPORT void SsiGnssQualityRequirementForCalibrationExceptionRegisterCallback(void* cb) { g_otherCallbacks[1] = cb; }
SSI_EXPORT void SsiInternetNotConnectedExceptionRegisterCallback(void* cb) { g_otherCallbacks[2] = cb; }
SSI_EXPORT void SsiTiltCompensatorCalibrationExceptionRegisterCallback(void* cb) { g_otherCallbacks[3] = cb; }
SSI_EXPORT void SsiInvalidCalibrationPositionExceptionRegisterCallback(void* cb) { g_otherCallbacks[4] = cb; }
SSI_EXPORT void SsiCalibrationResultExceptionRegisterCallback(void* cb) { g_otherCallbacks[5] = cb; }

void ssi_error(const char* exceptionClass, const std::string& message, int errorCode) {
    if (g_ssiException) g_ssiException(g_moduleIdentifier, exceptionClass, message.c_str(), errorCode);
}

// The exception object of the binding: a message, an operation description and an error code.
struct SsiExceptionObj : Obj { std::string what, operation; int errorCode = 0; };
SSI_EXPORT void* new_SsiExceptionProxy__SWIG_0(const char* what, int errorCode) {
    SsiExceptionObj* e = new SsiExceptionObj; e->what = str(what); e->errorCode = errorCode; return e;
}
SSI_EXPORT void* new_SsiExceptionProxy__SWIG_1(const char* what, const char* operation, int errorCode) {
    SsiExceptionObj* e = new SsiExceptionObj; e->what = str(what); e->operation = str(operation); e->errorCode = errorCode; return e;
}
SSI_EXPORT void* new_SsiExceptionProxy__SWIG_2(void* other) { return new SsiExceptionObj(*as<SsiExceptionObj>(other)); }
SSI_EXPORT void delete_SsiExceptionProxy(void* p) { delete as<SsiExceptionObj>(p); }
SSI_EXPORT int SsiExceptionProxy_getErrorCode(void* p) { return as<SsiExceptionObj>(p)->errorCode; }
SSI_EXPORT char* SsiExceptionProxy_getOperationDescription(void* p) { return dupstr(as<SsiExceptionObj>(p)->operation); }
SSI_EXPORT char* SsiExceptionProxy_what(void* p) { return dupstr(as<SsiExceptionObj>(p)->what); }

// ---------------------------------------------------------------- feature registry
static std::vector<std::pair<int, Feature* (*)(Sensor*)>>& makers() {
    static std::vector<std::pair<int, Feature* (*)(Sensor*)>> m;
    return m;
}

FeatureMaker::FeatureMaker(int interfaceType, Feature* (*make)(Sensor*)) {
    auto& m = makers();
    m.insert(std::upper_bound(m.begin(), m.end(), std::make_pair(interfaceType, make),
                              [](const auto& a, const auto& b) { return a.first < b.first; }),
             std::make_pair(interfaceType, make));
}

std::vector<int> feature_types() {
    std::vector<int> r;
    for (auto& m : makers()) r.push_back(m.first);
    return r;
}

Feature* Sensor::feature(int interfaceType) {
    std::lock_guard<std::recursive_mutex> g(lock);
    auto it = features.find(interfaceType);
    if (it != features.end()) return it->second;
    for (auto& m : makers()) {
        if (m.first != interfaceType) continue;
        Feature* f = m.second(this);
        f->sensor = this;
        f->interfaceType = interfaceType;
        features[interfaceType] = f;
        return f;
    }
    return nullptr;
}

// ---------------------------------------------------------------- licence directors
// Callbacks 0-3: getApplicationId, getHostSerialNumber, isSensorDriverAllowed, getLicenseType;
// a V2 licence adds 4-7: getEncryptedLicense, getBrimetoId, add/removeLicenseFileChangedNotificationCallback.
struct License : Director { bool v2 = false; };

typedef char* (*StringCallback)(void*);
typedef int (*AllowedCallback)(void*, const char*);
typedef void (*ListenerCallback)(void*, void*);

SSI_EXPORT void* new_IApplicationLicenseProxy() { return new License; }
SSI_EXPORT void* new_IApplicationLicenseV2Proxy() { License* l = new License; l->v2 = true; return l; }
SSI_EXPORT void delete_IApplicationLicenseProxy(void* p) { as<License>(p)->deleted = true; }
SSI_EXPORT void delete_IApplicationLicenseV2Proxy(void* p) { as<License>(p)->deleted = true; }
SSI_EXPORT void* IApplicationLicenseV2Proxy_SWIGUpcast(void* p) { return p; }

SSI_EXPORT void IApplicationLicenseProxy_director_connect(void* p, void* d0, void* d1, void* d2, void* d3) {
    as<License>(p)->callbacks = {d0, d1, d2, d3};
}
SSI_EXPORT void IApplicationLicenseV2Proxy_director_connect(void* p, void* d0, void* d1, void* d2, void* d3, void* d4, void* d5, void* d6, void* d7) {
    as<License>(p)->callbacks = {d0, d1, d2, d3, d4, d5, d6, d7};
}

// The plain base bodies: a licence that overrides nothing grants nothing.
SSI_EXPORT char* IApplicationLicenseProxy_getApplicationId(void* p) { return dupstr(""); }
SSI_EXPORT char* IApplicationLicenseProxy_getHostSerialNumber(void* p) { return dupstr(""); }
SSI_EXPORT int IApplicationLicenseProxy_isSensorDriverAllowed(void* p, const char* model) { return 0; }
SSI_EXPORT int IApplicationLicenseProxy_getLicenseType(void* p) {
    return as<License>(p)->v2 ? LicenseTypeProxy::LicenseType_V2 : LicenseTypeProxy::LicenseType_V1;
}
SSI_EXPORT char* IApplicationLicenseV2Proxy_getEncryptedLicense(void* p, const char* applicationId) { return dupstr(""); }
SSI_EXPORT char* IApplicationLicenseV2Proxy_getBrimetoId(void* p) { return dupstr(""); }
SSI_EXPORT void IApplicationLicenseV2Proxy_addLicenseFileChangedNotificationCallback(void* p, void* listener) {}
SSI_EXPORT void IApplicationLicenseV2Proxy_removeLicenseFileChangedNotificationCallback(void* p, void* listener) {}

// ---------------------------------------------------------------- driver manager and driver
static const char* const SIMULATED_DRIVER = "BrimetoSsiSimulatedDriver";
static const char* const SIMULATED_MODEL = "Simulated Sensor S7";

struct DriverInformation : Obj {
    std::string licenseName = SIMULATED_DRIVER;
    std::string copyright = "Copyright (c) 2026, the simulated instrument";
    std::string version = "1.4.2";
    std::string displayName = "Simulated Sensor Driver";
    std::string uniqueId = "3f0a8c2e-51d4-4b7a-9e61-2c5d8f7a1b90";
};

struct Driver;
// The listener that a driver registers with a V2 licence; a director of the same class made by
// managed code has no driver and does nothing.
struct LicenseListener : Director { Driver* driver = nullptr; };

struct Driver : Obj {
    DriverInformation information;
    License* license = nullptr;
    LicenseListener* licenseListener = nullptr;
    std::string logFilePath;
    bool allowed = false;

    // Asks the application's licence whether this driver may run its sensor model.
    bool askLicense() {
        AllowedCallback ask = (license && !license->deleted) ? license->cb<AllowedCallback>(2) : nullptr;
        allowed = ask && ask(license, SIMULATED_MODEL) != 0;
        return allowed;
    }
};

struct DriverManager : Obj {
    std::string logFilePath;
    std::vector<Driver*> drivers;
};

SSI_EXPORT void* getDriverManagerInstance() {
    static DriverManager* instance = new DriverManager;
    return instance;
}
SSI_EXPORT void delete_IDriverManagerProxy(void* p) {}
SSI_EXPORT char* IDriverManagerProxy_getDriverLogFilePath(void* p) { return dupstr(as<DriverManager>(p)->logFilePath); }
SSI_EXPORT void IDriverManagerProxy_setDriverLogFilePath(void* p, const char* path) { as<DriverManager>(p)->logFilePath = str(path); }

SSI_EXPORT void* IDriverManagerProxy_loadDriver(void* p, const char* libraryName, void* licensePtr) {
    if (str(libraryName) != SIMULATED_DRIVER) {
        ssi_error("ArgumentException", "Unknown driver library: " + str(libraryName));
        return nullptr;
    }
    License* license = as<License>(licensePtr);
    if (!license) {
        ssi_error("UnauthorizedAccessException", "No application licence was given.");
        return nullptr;
    }
    Driver* driver = new Driver;
    driver->license = license;
    if (!driver->askLicense()) {
        delete driver;
        ssi_error("UnauthorizedAccessException", std::string("The application licence does not allow the sensor driver for ") + SIMULATED_MODEL + ".");
        return nullptr;
    }
    ListenerCallback add = license->cb<ListenerCallback>(6);
    if (license->v2 && add) {
        driver->licenseListener = new LicenseListener;
        driver->licenseListener->driver = driver;
        add(license, driver->licenseListener);
    }
    as<DriverManager>(p)->drivers.push_back(driver);
    return driver;
}

SSI_EXPORT void IDriverManagerProxy_freeDriver(void* p, void* driverPtr) {
    Driver* driver = as<Driver>(driverPtr);
    if (!driver) return;
    ListenerCallback remove = driver->license ? driver->license->cb<ListenerCallback>(7) : nullptr;
    if (driver->licenseListener && remove) remove(driver->license, driver->licenseListener);
    driver->deleted = true;
}
SSI_EXPORT void IDriverManagerProxy_freeSensor(void* p, void* driverPtr, void* sensorPtr) {
    if (Sensor* s = as<Sensor>(sensorPtr)) s->deleted = true;
}
// The simulated instrument needs no login; the host is identified by the licence's host serial number.
SSI_EXPORT void IDriverManagerProxy_login__SWIG_0(void* p, const char* user) {}
SSI_EXPORT void IDriverManagerProxy_login__SWIG_1(void* p, const char* user, const char* password) {}
SSI_EXPORT char* IDriverManagerProxy_getSerialNumber(void* p) {
    for (Driver* d : as<DriverManager>(p)->drivers) {
        StringCallback get = d->license->cb<StringCallback>(1);
        if (!d->deleted && get) return dupstr(takestr(get(d->license)));
    }
    return dupstr("");
}

SSI_EXPORT void delete_IDriverProxy(void* p) {}
SSI_EXPORT void* IDriverProxy_getDriverInformation(void* p) { return &as<Driver>(p)->information; }
SSI_EXPORT void* IDriverProxy_getApplicationLicense(void* p) { return as<Driver>(p)->license; }
SSI_EXPORT void IDriverProxy_setApplicationLicense(void* p, void* licensePtr) {
    Driver* driver = as<Driver>(p);
    driver->license = as<License>(licensePtr);
    driver->askLicense();
}
SSI_EXPORT char* IDriverProxy_getLogFilePath(void* p) { return dupstr(as<Driver>(p)->logFilePath); }
SSI_EXPORT void IDriverProxy_setLogFilePath(void* p, const char* path) { as<Driver>(p)->logFilePath = str(path); }

SSI_EXPORT void* IDriverProxy_createSensor(void* p) {
    Driver* driver = as<Driver>(p);
    if (!driver->allowed) {
        ssi_error("UnauthorizedAccessException", "The application licence no longer allows the sensor driver.");
        return nullptr;
    }
    Sensor* sensor = new Sensor;
    sensor->model = SIMULATED_MODEL;
    return sensor;
}
SSI_EXPORT void IDriverProxy_destroySensor(void* p, void* sensorPtr) {
    if (Sensor* s = as<Sensor>(sensorPtr)) s->deleted = true;
}

SSI_EXPORT void delete_IDriverInformationProxy(void* p) {}
SSI_EXPORT char* IDriverInformationProxy_getLicenseName(void* p) { return dupstr(as<DriverInformation>(p)->licenseName); }
SSI_EXPORT char* IDriverInformationProxy_getCopyright(void* p) { return dupstr(as<DriverInformation>(p)->copyright); }
SSI_EXPORT char* IDriverInformationProxy_getVersion(void* p) { return dupstr(as<DriverInformation>(p)->version); }
SSI_EXPORT char* IDriverInformationProxy_getDisplayName(void* p) { return dupstr(as<DriverInformation>(p)->displayName); }
SSI_EXPORT char* IDriverInformationProxy_getUniqueId(void* p) { return dupstr(as<DriverInformation>(p)->uniqueId); }

// ---------------------------------------------------------------- licence-changed listener
SSI_EXPORT void* new_ILicenseChangedEventListenerProxy() { return new LicenseListener; }
SSI_EXPORT void delete_ILicenseChangedEventListenerProxy(void* p) { as<LicenseListener>(p)->deleted = true; }
SSI_EXPORT void ILicenseChangedEventListenerProxy_director_connect(void* p, void* d0) { as<LicenseListener>(p)->callbacks = {d0}; }
// A changed licence file is read again: the driver asks the licence anew whether it may run.
SSI_EXPORT void ILicenseChangedEventListenerProxy_onLicenseChangedEvent(void* p) {
    LicenseListener* l = as<LicenseListener>(p);
    if (l && l->driver && !l->driver->deleted) l->driver->askLicense();
}
