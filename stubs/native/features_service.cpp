// Stand-in for the native instrument library: the subscriptions and diagnostics features.
#include "ssi.h"

// ---------------------------------------------------------------- subscriptions
// A subscription the instrument holds: its type, start and end (epoch seconds) and option text.
// getSubscription hands out a copy that the caller owns.
struct Subscription : Obj { int type = 0; int64_t start = 0, end = 0; std::string option; };

struct Subscriptions : Feature {
    const std::vector<int> supported = { SubscriptionTypeProxy::SubscriptionType_xFill, SubscriptionTypeProxy::SubscriptionType_RTX,
                                         SubscriptionTypeProxy::SubscriptionType_RTXFast, SubscriptionTypeProxy::SubscriptionType_Instrument };
    std::map<int, Subscription> held;
    Subscriptions() {
        hold(SubscriptionTypeProxy::SubscriptionType_Instrument, 1740787200, 1803772800, "Premium");   // 2025-03-01 .. 2027-02-28
        hold(SubscriptionTypeProxy::SubscriptionType_RTX, 1726358400, 1789344000, "Worldwide");        // 2024-09-15 .. 2026-09-14
    }
    void hold(int type, int64_t start, int64_t end, const char* option) {
        Subscription& s = held[type];
        s.type = type; s.start = start; s.end = end; s.option = option;
    }
};
static FeatureMaker regSubscriptions(SsiInterfaceTypeProxy::IT_SsiSubscriptions, [](Sensor*) -> Feature* { return new Subscriptions; });

SSI_ENUM_VECTOR(SubscriptionTypeVector)

SSI_EXPORT void* ISsiSubscriptionsProxy_SWIGUpcast(void* p) { return p; }
SSI_EXPORT void delete_ISsiSubscriptionsProxy(void* p) { as<Subscriptions>(p)->deleted = true; }
SSI_EXPORT void* ISsiSubscriptionsProxy_getSsiSubscriptions(void* iObj) { return as<Subscriptions>(iObj); }
SSI_EXPORT void* ISsiSubscriptionsProxy_listSupportedSubscriptionTypes(void* p) { return enumvec(as<Subscriptions>(p)->supported); }
SSI_EXPORT int ISsiSubscriptionsProxy_hasSubscription(void* p, int type) { return as<Subscriptions>(p)->held.count(type) != 0; }
SSI_EXPORT void* ISsiSubscriptionsProxy_getSubscription(void* p, int type) {
    Subscriptions* f = as<Subscriptions>(p);
    auto it = f->held.find(type);
    if (it == f->held.end()) {
        ssi_error("ArgumentException", "The sensor holds no subscription of type " + std::to_string(type) + ".");
        return nullptr;
    }
    return new Subscription(it->second);
}

SSI_EXPORT void delete_ISubscriptionProxy(void* p) { delete as<Subscription>(p); }
SSI_EXPORT int ISubscriptionProxy_getSubscriptionType(void* p) { return as<Subscription>(p)->type; }
SSI_EXPORT int64_t ISubscriptionProxy_getStart(void* p) { return as<Subscription>(p)->start; }
SSI_EXPORT int64_t ISubscriptionProxy_getEnd(void* p) { return as<Subscription>(p)->end; }
SSI_EXPORT char* ISubscriptionProxy_getOption(void* p) { return dupstr(as<Subscription>(p)->option); }

// ---------------------------------------------------------------- diagnostics
// A raw-message listener of the application; callback 0 is onRawMessageUpdate(type, data).
struct RawMessageListener : Director {};
typedef void (*RawMessageCallback)(void*, int, ArrayAndSizeBundle);

// Keeps the data of each set-command by its id and answers a get-command for that id with it. Every
// command the instrument receives goes out to the raw-message listeners, typed by its id.
struct Diagnostics : Feature {
    std::mutex lock;
    std::map<uint32_t, std::vector<uint8_t>> values;
    Listeners<RawMessageListener> listeners;

    void tell(uint32_t id, const ArrayAndSizeBundle& command) {
        static uint8_t none = 0;   // an empty message still points somewhere
        ArrayAndSizeBundle message = { command._size ? command._array : &none, command._size };
        for (RawMessageListener* l : listeners.live())
            if (RawMessageCallback d = l->cb<RawMessageCallback>(0)) d(l, (int)id, message);
    }
};
static FeatureMaker regDiagnostics(SsiInterfaceTypeProxy::IT_SsiDiagnostics, [](Sensor*) -> Feature* { return new Diagnostics; });

SSI_EXPORT void* ISsiDiagnosticsProxy_SWIGUpcast(void* p) { return p; }
SSI_EXPORT void delete_ISsiDiagnosticsProxy(void* p) { as<Diagnostics>(p)->deleted = true; }
SSI_EXPORT void* ISsiDiagnosticsProxy_getSsiDiagnostics(void* iObj) { return as<Diagnostics>(iObj); }
SSI_EXPORT void ISsiDiagnosticsProxy_addRawMessageListener(void* p, void* listener) { as<Diagnostics>(p)->listeners.add(as<RawMessageListener>(listener)); }
SSI_EXPORT void ISsiDiagnosticsProxy_removeRawMessageListener(void* p, void* listener) { as<Diagnostics>(p)->listeners.remove(as<RawMessageListener>(listener)); }

SSI_EXPORT void ISsiDiagnosticsProxy_sendSetCommand(void* p, uint32_t id, ArrayAndSizeBundle command, uint32_t responseId) {
    Diagnostics* f = as<Diagnostics>(p);
    {
        std::lock_guard<std::mutex> g(f->lock);
        f->values[id].assign(command._array, command._array + command._size);
    }
    f->tell(id, command);
}

// Copies what is stored for the id into the response buffer, up to its capacity, and returns the
// count; 0 when nothing was ever set for the id.
SSI_EXPORT uint32_t ISsiDiagnosticsProxy_sendGetCommand(void* p, uint32_t id, ArrayAndSizeBundle command, uint32_t responseId, ArrayAndSizeBundle response) {
    Diagnostics* f = as<Diagnostics>(p);
    uint32_t count = 0;
    {
        std::lock_guard<std::mutex> g(f->lock);
        auto it = f->values.find(id);
        if (it != f->values.end()) {
            count = std::min<uint32_t>((uint32_t)it->second.size(), response._size);
            if (count) memcpy(response._array, it->second.data(), count);
        }
    }
    f->tell(id, command);
    return count;
}

SSI_EXPORT void* new_IRawMessageListenerProxy() { return new RawMessageListener; }
SSI_EXPORT void delete_IRawMessageListenerProxy(void* p) { as<RawMessageListener>(p)->deleted = true; }
SSI_EXPORT void IRawMessageListenerProxy_director_connect(void* p, void* d0) { as<RawMessageListener>(p)->callbacks = {d0}; }
// The plain base behaviour: a listener that overrides nothing ignores the message.
SSI_EXPORT void IRawMessageListenerProxy_onRawMessageUpdate(void* p, int type, ArrayAndSizeBundle data) {}
