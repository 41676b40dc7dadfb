// Stand-in for the native instrument library BrimetoSsiCommon (see README.md): the declarations that
// every part of the simulated instrument shares. A handle is the address of an Obj; every export
// casts it back with as<T>() and gets null when the object is not of that type.
#pragma once
#include <algorithm>
#include <cstdint>
#include <cstdlib>
#include <cstring>
#include <map>
#include <mutex>
#include <string>
#include <vector>
#include "enums.h"

#define SSI_EXPORT extern "C" __attribute__((visibility("default")))

// Root of every native object. Only single inheritance is used below it, so an object has one
// address whichever base it is seen as, and every X_SWIGUpcast returns its argument.
struct Obj {
    virtual ~Obj() {}
    // Set by delete_X for objects that the instrument may still reach (listeners, communicators,
    // features): the object stays in memory and is skipped from then on.
    bool deleted = false;
};

template <class T> inline T* as(void* p) { return p ? dynamic_cast<T*>(static_cast<Obj*>(p)) : nullptr; }

// A string handed to managed code: a malloc'ed copy that the marshaller frees.
inline char* dupstr(const std::string& s) { return strdup(s.c_str()); }
// A string that a managed director returned: copied and freed here.
inline std::string takestr(char* s) { std::string r = s ? s : ""; free(s); return r; }
inline std::string str(const char* s) { return s ? s : ""; }

// Reports a failure to managed code through the registered SsiException callback; the caller returns
// right after it. exceptionClass picks the managed exception (see SsiExceptionHelper).
void ssi_error(const char* exceptionClass, const std::string& message, int errorCode = 0);

struct ArrayAndSizeBundle { uint8_t* _array; uint32_t _size; };

// A director: a native object whose virtuals are the managed callbacks that X_director_connect stored.
struct Director : Obj {
    std::vector<void*> callbacks;
    template <class F> F cb(size_t i) const { return i < callbacks.size() ? reinterpret_cast<F>(callbacks[i]) : nullptr; }
};

// IConnectionStateChangedListenerProxy: a director that managed code made (its base body does nothing),
// or a native listener that the instrument registers with a communicator (communicator.cpp).
struct StateListener : Director { virtual void onConnectionStateChanged(int state) {} };

// Listener lists keep the director objects; deleted ones are skipped and dropped.
template <class T> struct Listeners {
    std::vector<T*> items;
    std::mutex lock;
    void add(T* l) { std::lock_guard<std::mutex> g(lock); if (l && std::find(items.begin(), items.end(), l) == items.end()) items.push_back(l); }
    void remove(T* l) { std::lock_guard<std::mutex> g(lock); items.erase(std::remove(items.begin(), items.end(), l), items.end()); }
    std::vector<T*> live() { std::lock_guard<std::mutex> g(lock); std::vector<T*> r; for (T* l : items) if (!l->deleted) r.push_back(l); return r; }
};

// Read-only vectors that the instrument hands out (owned by the caller, freed by delete_X).
struct EnumVec : Obj { std::vector<int> items; };
struct PtrVec : Obj { std::vector<Obj*> items; };
inline EnumVec* enumvec(std::vector<int> v) { EnumVec* r = new EnumVec; r->items = std::move(v); return r; }

#define SSI_ENUM_VECTOR(Name) \
    SSI_EXPORT void* new_##Name() { return new EnumVec; } \
    SSI_EXPORT void delete_##Name(void* p) { delete as<EnumVec>(p); } \
    SSI_EXPORT uint32_t Name##_size(void* p) { return (uint32_t)as<EnumVec>(p)->items.size(); } \
    SSI_EXPORT int Name##_getitem(void* p, int i) { \
        EnumVec* v = as<EnumVec>(p); \
        if (i < 0 || i >= (int)v->items.size()) { ssi_error("ArgumentOutOfRangeException", "index"); return 0; } \
        return v->items[i]; }

#define SSI_PTR_VECTOR(Name) \
    SSI_EXPORT void* new_##Name() { return new PtrVec; } \
    SSI_PTR_VECTOR_CORE(Name)
#define SSI_PTR_VECTOR_CORE(Name) \
    SSI_EXPORT void delete_##Name(void* p) { delete as<PtrVec>(p); } \
    SSI_EXPORT uint32_t Name##_size(void* p) { return (uint32_t)as<PtrVec>(p)->items.size(); } \
    SSI_EXPORT void* Name##_getitem(void* p, int i) { \
        PtrVec* v = as<PtrVec>(p); \
        if (i < 0 || i >= (int)v->items.size()) { ssi_error("ArgumentOutOfRangeException", "index"); return nullptr; } \
        return v->items[i]; }

// The full std::vector pattern of the binding for a vector of object pointers (the elements are
// shared, not copied; getitemcopy and Repeat hand out the same objects).
#define SSI_FULL_PTR_VECTOR(Name) \
    SSI_PTR_VECTOR_CORE(Name) \
    static bool Name##_range(PtrVec* v, int index, int count) { \
        if (index < 0 || count < 0 || index + count > (int)v->items.size()) { ssi_error("ArgumentOutOfRangeException", "index"); return false; } \
        return true; } \
    SSI_EXPORT void* new_##Name##__SWIG_0() { return new PtrVec; } \
    SSI_EXPORT void* new_##Name##__SWIG_1(void* o) { PtrVec* r = new PtrVec; r->items = as<PtrVec>(o)->items; return r; } \
    SSI_EXPORT void* new_##Name##__SWIG_2(int capacity) { PtrVec* r = new PtrVec; r->items.reserve(capacity); return r; } \
    SSI_EXPORT void Name##_Clear(void* p) { as<PtrVec>(p)->items.clear(); } \
    SSI_EXPORT void Name##_Add(void* p, void* x) { as<PtrVec>(p)->items.push_back(static_cast<Obj*>(x)); } \
    SSI_EXPORT uint32_t Name##_capacity(void* p) { return (uint32_t)as<PtrVec>(p)->items.capacity(); } \
    SSI_EXPORT void Name##_reserve(void* p, uint32_t n) { as<PtrVec>(p)->items.reserve(n); } \
    SSI_EXPORT void* Name##_getitemcopy(void* p, int i) { return Name##_getitem(p, i); } \
    SSI_EXPORT void Name##_setitem(void* p, int i, void* x) { \
        PtrVec* v = as<PtrVec>(p); if (!Name##_range(v, i, 1)) return; v->items[i] = static_cast<Obj*>(x); } \
    SSI_EXPORT void Name##_AddRange(void* p, void* o) { PtrVec* v = as<PtrVec>(p); PtrVec* w = as<PtrVec>(o); v->items.insert(v->items.end(), w->items.begin(), w->items.end()); } \
    SSI_EXPORT void* Name##_GetRange(void* p, int index, int count) { \
        PtrVec* v = as<PtrVec>(p); if (!Name##_range(v, index, count)) return nullptr; \
        PtrVec* r = new PtrVec; r->items.assign(v->items.begin() + index, v->items.begin() + index + count); return r; } \
    SSI_EXPORT void Name##_Insert(void* p, int index, void* x) { \
        PtrVec* v = as<PtrVec>(p); if (!Name##_range(v, index, 0)) return; v->items.insert(v->items.begin() + index, static_cast<Obj*>(x)); } \
    SSI_EXPORT void Name##_InsertRange(void* p, int index, void* o) { \
        PtrVec* v = as<PtrVec>(p); PtrVec* w = as<PtrVec>(o); if (!Name##_range(v, index, 0)) return; v->items.insert(v->items.begin() + index, w->items.begin(), w->items.end()); } \
    SSI_EXPORT void Name##_RemoveAt(void* p, int index) { \
        PtrVec* v = as<PtrVec>(p); if (!Name##_range(v, index, 1)) return; v->items.erase(v->items.begin() + index); } \
    SSI_EXPORT void Name##_RemoveRange(void* p, int index, int count) { \
        PtrVec* v = as<PtrVec>(p); if (!Name##_range(v, index, count)) return; v->items.erase(v->items.begin() + index, v->items.begin() + index + count); } \
    SSI_EXPORT void* Name##_Repeat(void* x, int count) { \
        if (count < 0) { ssi_error("ArgumentOutOfRangeException", "count"); return nullptr; } \
        PtrVec* r = new PtrVec; r->items.assign(count, static_cast<Obj*>(x)); return r; } \
    SSI_EXPORT void Name##_Reverse__SWIG_0(void* p) { PtrVec* v = as<PtrVec>(p); std::reverse(v->items.begin(), v->items.end()); } \
    SSI_EXPORT void Name##_Reverse__SWIG_1(void* p, int index, int count) { \
        PtrVec* v = as<PtrVec>(p); if (!Name##_range(v, index, count)) return; std::reverse(v->items.begin() + index, v->items.begin() + index + count); } \
    SSI_EXPORT void Name##_SetRange(void* p, int index, void* o) { \
        PtrVec* v = as<PtrVec>(p); PtrVec* w = as<PtrVec>(o); if (!Name##_range(v, index, (int)w->items.size())) return; \
        std::copy(w->items.begin(), w->items.end(), v->items.begin() + index); } \
    SSI_EXPORT int Name##_Contains(void* p, void* x) { PtrVec* v = as<PtrVec>(p); return std::find(v->items.begin(), v->items.end(), x) != v->items.end(); } \
    SSI_EXPORT int Name##_IndexOf(void* p, void* x) { \
        PtrVec* v = as<PtrVec>(p); auto it = std::find(v->items.begin(), v->items.end(), x); return it == v->items.end() ? -1 : (int)(it - v->items.begin()); } \
    SSI_EXPORT int Name##_LastIndexOf(void* p, void* x) { \
        PtrVec* v = as<PtrVec>(p); for (int i = (int)v->items.size() - 1; i >= 0; --i) if (v->items[i] == x) return i; return -1; } \
    SSI_EXPORT int Name##_Remove(void* p, void* x) { \
        PtrVec* v = as<PtrVec>(p); auto it = std::find(v->items.begin(), v->items.end(), x); if (it == v->items.end()) return 0; v->items.erase(it); return 1; }

// ---------------------------------------------------------------- the simulated instrument
struct Sensor;
struct ConnectionSettings;

// A feature of the sensor, handed out by getInterface while the sensor is connected.
struct Feature : Obj {
    Sensor* sensor = nullptr;
    int interfaceType = 0;
};

// Each feature file registers its maker once: static FeatureMaker reg(SsiInterfaceTypeProxy::IT_X, make);
// listSupportedInterfaces lists the registered types in order; a sensor makes each feature once.
struct FeatureMaker {
    FeatureMaker(int interfaceType, Feature* (*make)(Sensor*));
};

// The interface types of every registered feature, in ascending order (core.cpp).
std::vector<int> feature_types();

// The state that several parts of the simulated instrument share.
struct Sensor : Obj {
    int connectionState = ConnectionStateProxy::CS_DISCONNECTED;
    std::string name = "SIM-7";                    // the current sensor name (SensorName, SensorProperties)
    std::string model = "Simulated Sensor S7";
    std::string serialNumber = "S7-000451";
    std::map<int, Feature*> features;
    ConnectionSettings* settings = nullptr;       // the settings of the current or last connection
    Listeners<StateListener> stateListeners;       // told of every change of connectionState
    std::recursive_mutex lock;
    // The sensor's feature of that type, made on first use; null when no feature of that type exists.
    Feature* feature(int interfaceType);
    // Moves to a new connection state and tells every registered state listener (sensor.cpp).
    void setConnectionState(int state);
};

// ---------------------------------------------------------------- connection (sensor.cpp, communicator.cpp)
// A connection parameter of the type it was created with; downcast exports match on `type`.
struct ConnectionParameter : Obj { int type = 0; };
// Parameters of external connection types carry the application's communicator (a Director).
struct ExternalParameter : ConnectionParameter { Director* communicator = nullptr; };
struct SerialParameter : ExternalParameter { int port = 0; };
struct TcpIpParameter : ExternalParameter { std::string address; int port = 0; };   // TCPIP and Wifi settings
struct UsbParameter : ExternalParameter { int productId = 0, vendorId = 0; };
struct BluetoothParameter : ExternalParameter { std::string address; };
struct RadioParameter : ConnectionParameter { int channel = 0, networkId = 0; };
struct TextParameter : ConnectionParameter { std::string value; };                  // serial number, PIN, PUK
struct DiagnosticParameter : ConnectionParameter { std::map<std::string, std::string> values; };

struct ConnectionSettings : Obj {
    int connectionType = 0;
    std::vector<ConnectionParameter*> parameters;
    ConnectionParameter* parameter(int type) const {
        for (ConnectionParameter* p : parameters) if (p && p->type == type) return p;
        return nullptr;
    }
};

// communicator.cpp: connects the sensor through the communicator of an external parameter: passes the
// target on, registers its listeners, calls its connect, pushes a request and waits for the reply.
// Returns false after reporting the failure through ssi_error.
bool communicator_connect(Sensor* sensor, ConnectionSettings* settings, ExternalParameter* parameter);
// Calls the communicator's disconnect and stops listening to it.
void communicator_disconnect(Sensor* sensor, ExternalParameter* parameter);
// Cancels a connect that waits for the communicator: calls its cancelConnect and ends the wait.
void communicator_cancel(Sensor* sensor);
