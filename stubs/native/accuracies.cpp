// Stand-in for the native instrument library BrimetoSsiCommon: the instrument accuracies of the
// simulated total station per measuring profile (and the EDM range and instrument error types of the family).
#include "ssi.h"

namespace {
struct InstrumentAccuracy : Obj { int type = InstrumentAccuracyTypeProxy::IAT_TotalStation; };
// Angles in arc seconds, the EDM accuracy as addition constant (mm) plus scale factor (ppm).
struct TotalStationAccuracy : InstrumentAccuracy {
    double horizontal = 0, vertical = 0, edmAdditionConstant = 0, edmScaleFactor = 0;
    TotalStationAccuracy(double h, double v, double a, double s) : horizontal(h), vertical(v), edmAdditionConstant(a), edmScaleFactor(s) {}
};

struct Accuracies : Feature {
    // The profiles the simulated instrument measures with; it has no direct-reflex tracking.
    std::map<int, TotalStationAccuracy> profiles = {
        {InstrumentAccuracyProfileProxy::IAP_Default, {1.0, 1.0, 1.0, 1.5}},
        {InstrumentAccuracyProfileProxy::IAP_Prism, {1.0, 1.0, 0.8, 1.0}},
        {InstrumentAccuracyProfileProxy::IAP_PrismTracking, {1.0, 1.0, 4.0, 2.0}},
        {InstrumentAccuracyProfileProxy::IAP_DirectReflex, {1.0, 1.0, 2.0, 2.0}},
    };
};
}
static FeatureMaker reg(SsiInterfaceTypeProxy::IT_SsiInstrumentAccuracies, [](Sensor*) -> Feature* { return new Accuracies; });

SSI_EXPORT void* ISsiInstrumentAccuraciesProxy_SWIGUpcast(void* p) { return p; }
SSI_EXPORT void delete_ISsiInstrumentAccuraciesProxy(void* p) { as<Accuracies>(p)->deleted = true; }
SSI_EXPORT void* ISsiInstrumentAccuraciesProxy_getInstrumentAccuracies(void* iObj) { return as<Accuracies>(iObj); }

SSI_EXPORT void* ISsiInstrumentAccuraciesProxy_getAccuracy(void* p) {
    // The instrument measures with its default profile.
    return &as<Accuracies>(p)->profiles.at(InstrumentAccuracyProfileProxy::IAP_Default);
}
SSI_EXPORT void* ISsiInstrumentAccuraciesProxy_listSupportedProfile(void* p) {
    std::vector<int> r;
    for (auto& row : as<Accuracies>(p)->profiles) r.push_back(row.first);
    return enumvec(r);
}
SSI_EXPORT int ISsiInstrumentAccuraciesProxy_isSupported(void* p, int profile) { return as<Accuracies>(p)->profiles.count(profile) != 0; }
SSI_EXPORT void* ISsiInstrumentAccuraciesProxy_getAccuracyFromProfile(void* p, int profile) {
    Accuracies* a = as<Accuracies>(p);
    auto it = a->profiles.find(profile);
    if (it == a->profiles.end()) {
        ssi_error("NotSupportedException", "The instrument does not measure with accuracy profile " + std::to_string(profile) + ".");
        return nullptr;
    }
    return &it->second;
}

SSI_ENUM_VECTOR(InstrumentAccuracyProfileVector)

// The accuracy rows belong to the feature.
SSI_EXPORT void delete_IInstrumentAccuracyProxy(void* p) {}
SSI_EXPORT void delete_IInstrumentAccuracyTotalStationProxy(void* p) {}
SSI_EXPORT void* IInstrumentAccuracyTotalStationProxy_SWIGUpcast(void* p) { return p; }
SSI_EXPORT int IInstrumentAccuracyProxy_getType(void* p) { return as<InstrumentAccuracy>(p)->type; }
SSI_EXPORT void* IInstrumentAccuracyTotalStationProxy_getInstrumentAccuracyTotalStation(void* p) { return as<TotalStationAccuracy>(p); }
SSI_EXPORT double IInstrumentAccuracyTotalStationProxy_getHorizontalAngleAccuracy(void* p) { return as<TotalStationAccuracy>(p)->horizontal; }
SSI_EXPORT double IInstrumentAccuracyTotalStationProxy_getVerticalAngleAccuracy(void* p) { return as<TotalStationAccuracy>(p)->vertical; }
SSI_EXPORT double IInstrumentAccuracyTotalStationProxy_getEDMAccuracyAdditionConstant(void* p) { return as<TotalStationAccuracy>(p)->edmAdditionConstant; }
SSI_EXPORT double IInstrumentAccuracyTotalStationProxy_getEDMAccuracyScaleFactor(void* p) { return as<TotalStationAccuracy>(p)->edmScaleFactor; }

// ---------------------------------------------------------------- EDM range and instrument error
// The binding's value types without accessors; the simulated instrument offers no EDM range
// feature (no bridge reaches one), so the interface downcast finds none.
namespace {
struct InstrumentEdmRange : Obj {};
struct InstrumentError : Obj {};
struct EdmRangeFeature : Feature { InstrumentEdmRange range; };
}

SSI_EXPORT void* ISsiInstrumentEdmRangeProxy_SWIGUpcast(void* p) { return p; }
SSI_EXPORT void delete_ISsiInstrumentEdmRangeProxy(void* p) { as<EdmRangeFeature>(p)->deleted = true; }
SSI_EXPORT void* ISsiInstrumentEdmRangeProxy_getInstrumentEdmRange__SWIG_0(void* p) { return &as<EdmRangeFeature>(p)->range; }
SSI_EXPORT void* ISsiInstrumentEdmRangeProxy_getInstrumentEdmRange__SWIG_1(void* iObj) { return as<EdmRangeFeature>(iObj); }
SSI_EXPORT void* new_IInstrumentEdmRangeProxy() { return new InstrumentEdmRange; }
SSI_EXPORT void delete_IInstrumentEdmRangeProxy(void* p) { delete as<InstrumentEdmRange>(p); }
SSI_EXPORT void* new_IInstrumentErrorProxy() { return new InstrumentError; }
SSI_EXPORT void delete_IInstrumentErrorProxy(void* p) { delete as<InstrumentError>(p); }
