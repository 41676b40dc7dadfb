// Stand-in for the native instrument library BrimetoSsiCommon: the power feature of the simulated
// instrument (internal battery, radio battery, external power, the current source and its listeners).
#include "ssi.h"

namespace {
struct PowerSource : Obj { int type = 0; };
struct Battery : PowerSource {
    int level = 0;
    int chargingState = BatteryChargingStateProxy::BCS_NotSupported;
    int state() const {
        return level >= 30 ? BatteryStateProxy::BS_Ok : level >= 10 ? BatteryStateProxy::BS_Low : BatteryStateProxy::BS_Critical;
    }
};
struct InternalBattery : Battery {};
struct RadioBattery : Battery {};
struct ExternalPower : PowerSource { bool plugged = false; };

struct PowerSourceEvent : Obj { PowerSource* source = nullptr; };
struct PowerListener : Director {};
typedef void (*PowerSourceChangedCallback)(void*, void*);

struct Power : Feature {
    InternalBattery internal;
    RadioBattery radio;
    ExternalPower external;
    Listeners<PowerListener> listeners;

    Power() {
        internal.type = PowerSourceTypeProxy::PST_InternalBattery;
        internal.level = 76;
        internal.chargingState = BatteryChargingStateProxy::BCS_NotCharging;
        radio.type = PowerSourceTypeProxy::PST_RadioBattery;
        radio.level = 18;                        // the radio battery cannot be charged in the instrument
        external.type = PowerSourceTypeProxy::PST_ExternalPower;
    }
    // The instrument runs on external power while it is plugged in, else on its internal battery.
    PowerSource* current() { return external.plugged ? static_cast<PowerSource*>(&external) : &internal; }

    void plug(bool plugged) {
        PowerSource* before = current();
        external.plugged = plugged;
        internal.chargingState = plugged ? BatteryChargingStateProxy::BCS_Charging : BatteryChargingStateProxy::BCS_NotCharging;
        if (current() == before) return;
        PowerSourceEvent event;
        event.source = current();
        for (PowerListener* l : listeners.live())
            if (PowerSourceChangedCallback d = l->cb<PowerSourceChangedCallback>(0)) d(l, &event);
    }
};
}
static FeatureMaker reg(SsiInterfaceTypeProxy::IT_SsiPower, [](Sensor*) -> Feature* { return new Power; });

// Plays the physical world: plugs external power into the simulated instrument (plugged != 0) or
// pulls it out. Not part of the library's binding; tests and the example declare it themselves.
// Takes the native sensor or its power feature.
SSI_EXPORT void SimulatedPowerPlugExternal(void* sensorOrFeature, int plugged) {
    Power* power = as<Power>(sensorOrFeature);
    if (!power) {
        Sensor* sensor = as<Sensor>(sensorOrFeature);
        power = sensor ? as<Power>(sensor->feature(SsiInterfaceTypeProxy::IT_SsiPower)) : nullptr;
    }
    if (!power) { ssi_error("ArgumentException", "Neither a simulated sensor nor its power feature."); return; }
    power->plug(plugged != 0);
}

// ---------------------------------------------------------------- ISsiPowerProxy
SSI_EXPORT void* ISsiPowerProxy_SWIGUpcast(void* p) { return p; }
SSI_EXPORT void delete_ISsiPowerProxy(void* p) { as<Power>(p)->deleted = true; }
SSI_EXPORT void* ISsiPowerProxy_getSsiPower(void* iObj) { return as<Power>(iObj); }
SSI_EXPORT void ISsiPowerProxy_addCurrentPowerSourceChangedListener(void* p, void* listener) { as<Power>(p)->listeners.add(as<PowerListener>(listener)); }
SSI_EXPORT void ISsiPowerProxy_removeCurrentPowerSourceChangedListener(void* p, void* listener) { as<Power>(p)->listeners.remove(as<PowerListener>(listener)); }
SSI_EXPORT void* ISsiPowerProxy_getCurrentPowersource(void* p) { return as<Power>(p)->current(); }
SSI_EXPORT void* ISsiPowerProxy_getPowerSources(void* p) {
    Power* power = as<Power>(p);
    PtrVec* v = new PtrVec;
    v->items = {&power->internal, &power->radio, &power->external};
    return v;
}

// ---------------------------------------------------------------- power sources (owned by the feature)
SSI_PTR_VECTOR(IPowerSourceVector)
SSI_EXPORT void delete_IPowerSourceProxy(void* p) {}
SSI_EXPORT void delete_IBatteryProxy(void* p) {}
SSI_EXPORT void delete_IInternalBatteryProxy(void* p) {}
SSI_EXPORT void delete_IRadioBatteryProxy(void* p) {}
SSI_EXPORT void delete_IExternalPowerProxy(void* p) {}
SSI_EXPORT void* IBatteryProxy_SWIGUpcast(void* p) { return p; }
SSI_EXPORT void* IInternalBatteryProxy_SWIGUpcast(void* p) { return p; }
SSI_EXPORT void* IRadioBatteryProxy_SWIGUpcast(void* p) { return p; }
SSI_EXPORT void* IExternalPowerProxy_SWIGUpcast(void* p) { return p; }

SSI_EXPORT int IPowerSourceProxy_getPowerSourceType(void* p) { return as<PowerSource>(p)->type; }
SSI_EXPORT void* IPowerSourceProxy_getInternalBattery(void* p) { return as<InternalBattery>(p); }
SSI_EXPORT void* IPowerSourceProxy_getRadioBattery(void* p) { return as<RadioBattery>(p); }
SSI_EXPORT void* IPowerSourceProxy_getExternalPower(void* p) { return as<ExternalPower>(p); }
SSI_EXPORT int IBatteryProxy_getLevel(void* p) { return as<Battery>(p)->level; }
SSI_EXPORT int IBatteryProxy_getBatteryState(void* p) { return as<Battery>(p)->state(); }
SSI_EXPORT int IBatteryProxy_getBatteryChargingState(void* p) { return as<Battery>(p)->chargingState; }
SSI_EXPORT int IExternalPowerProxy_getExternalPowerState(void* p) {
    return as<ExternalPower>(p)->plugged ? ExternalPowerStateProxy::EPS_Ok : ExternalPowerStateProxy::EPS_Unknown;
}

// ---------------------------------------------------------------- events and listeners
SSI_EXPORT void* new_PowerSourceEventProxy(void* source) { PowerSourceEvent* e = new PowerSourceEvent; e->source = as<PowerSource>(source); return e; }
SSI_EXPORT void delete_PowerSourceEventProxy(void* p) { delete as<PowerSourceEvent>(p); }
SSI_EXPORT void* PowerSourceEventProxy_getPowerSource(void* p) { return as<PowerSourceEvent>(p)->source; }

SSI_EXPORT void* new_ICurrentPowerSourceChangedListenerProxy() { return new PowerListener; }
SSI_EXPORT void delete_ICurrentPowerSourceChangedListenerProxy(void* p) { as<PowerListener>(p)->deleted = true; }
SSI_EXPORT void ICurrentPowerSourceChangedListenerProxy_director_connect(void* p, void* d0) { as<PowerListener>(p)->callbacks = {d0}; }
// The plain base body: a listener that overrides nothing ignores the change.
SSI_EXPORT void ICurrentPowerSourceChangedListenerProxy_onCurrentPowerSourceChanged(void* p, void* event) {}
