// Stand-in for the native instrument library BrimetoSsiCommon: the communicator directors through which the simulated sensor talks over the application's link, and the listeners it registers with them.
#include "ssi.h"
#include <chrono>
#include <condition_variable>

namespace CS = ConnectionStateProxy;

namespace {
// IMessageReceivedListenerProxy and IEventReceivedListenerProxy: their base bodies do nothing; the
// instrument registers native subclasses that do its work.
struct MessageListener : Obj { virtual void onMessageReceived(const uint8_t* bytes, uint32_t length) {} };
struct EventListener : Obj { virtual void onEventReceived(uint32_t event, uint32_t state) {} };

// ICommunicatorProxy and its serial and TCP kinds. Callbacks 0-8: connect, cancelConnect, disconnect,
// add/removeConnectionStateChangedListener, getConnectionState, pushMessage, setMessageReceivedListener,
// onNewMessageReceived; serial 9-15: setPort, getPort, setSerialParameter, setBreak, setDTR, setRTS,
// setEventReceivedListener; TCP 9-10: setTarget, setUseSSL.
// The fields hold what the plain base bodies are given; a base communicator has no link behind it.
struct Communicator : Director {
    enum Kind { Plain, Serial, Tcp } kind = Plain;
    Listeners<StateListener> stateListeners;
    MessageListener* messageListener = nullptr;
    EventListener* eventListener = nullptr;
    std::string address;
    int port = 0, baudrate = 0, databits = 0, stopbits = 0;
    char parity = 0;
    bool breakOn = false, dtr = false, rts = false, useSSL = false;
};

typedef int (*BoolCall)(void*);
typedef void (*ListenerCall)(void*, void*);
typedef void (*MessageCall)(void*, ArrayAndSizeBundle);
typedef void (*IntCall)(void*, int);
typedef int (*FlagCall)(void*, int);
typedef void (*LineCall)(void*, int, int, int, int);
typedef int (*TargetCall)(void*, const char*, int);

// Calls the application's override in slot i; a deleted communicator is not called.
template <class F, class... A> static auto call(Communicator* c, size_t i, A... args) -> decltype(F()(c, args...)) {
    F f = c->deleted ? nullptr : c->cb<F>(i);
    if (!f) return decltype(F()(c, args...))();
    return f(c, args...);
}

// ---------------------------------------------------------------- the sensor's link
// The simulated instrument's line protocol: it is asked for its identity and answers "ID:<serial number>".
static const char* const IDENTIFY = "ID?\r\n";
static const char* const IDENTITY = "ID:";
static const int REPLY_TIMEOUT_MS = 1000;
// The instrument speaks TLS on this port and plain TCP on any other.
static const int SECURE_PORT = 443;
// Its serial line settings: 115200 baud, 8 data bits, 1 stop bit, no parity.
static const int BAUDRATE = 115200, DATABITS = 8, STOPBITS = 1, PARITY = 'N';

struct Link;
struct LinkStateListener : StateListener { Link* link = nullptr; void onConnectionStateChanged(int state) override; };
struct LinkMessageListener : MessageListener { Link* link = nullptr; void onMessageReceived(const uint8_t* bytes, uint32_t length) override; };
struct LinkEventListener : EventListener { Link* link = nullptr; void onEventReceived(uint32_t event, uint32_t state) override; };

// One connection of a sensor through a communicator. Kept after it ends, because the application may
// still hold its listeners; an inactive link ignores them.
struct Link {
    Sensor* sensor;
    Communicator* communicator;
    LinkStateListener stateListener;
    LinkMessageListener messageListener;
    LinkEventListener eventListener;
    std::mutex lock;
    std::condition_variable changed;
    std::string received;
    bool active = true, answered = false, cancelled = false;
    Link(Sensor* s, Communicator* c) : sensor(s), communicator(c) {
        stateListener.link = this;
        messageListener.link = this;
        eventListener.link = this;
    }
};

static std::mutex g_linksLock;
static std::map<Sensor*, Link*> g_links;

static Link* linkOf(Sensor* sensor) {
    std::lock_guard<std::mutex> g(g_linksLock);
    auto it = g_links.find(sensor);
    return it == g_links.end() ? nullptr : it->second;
}

static bool isActive(Link* link) { std::lock_guard<std::mutex> g(link->lock); return link->active; }

// The link went down or came back while the sensor is connected.
static void linkState(Link* link, bool up) {
    if (!isActive(link)) return;
    Sensor* s = link->sensor;
    int state;
    { std::lock_guard<std::recursive_mutex> g(s->lock); state = s->connectionState; }
    if (!up && state == CS::CS_CONNECTED) s->setConnectionState(CS::CS_LINKDOWN);
    if (up && state == CS::CS_LINKDOWN) s->setConnectionState(CS::CS_CONNECTED);
}

void LinkStateListener::onConnectionStateChanged(int state) {
    if (state == CS::CS_LINKDOWN || state == CS::CS_LINKTEMPDOWN || state == CS::CS_DISCONNECTED) linkState(link, false);
    if (state == CS::CS_CONNECTED) linkState(link, true);
}

// A serial line drops DSR when the instrument goes off the line and raises it when it is back.
void LinkEventListener::onEventReceived(uint32_t event, uint32_t state) {
    if (event == SerialEventProxy::SE_DSR) linkState(link, state != 0);
}

// Bytes from the instrument; the first full line is its answer to the identify request.
void LinkMessageListener::onMessageReceived(const uint8_t* bytes, uint32_t length) {
    std::lock_guard<std::mutex> g(link->lock);
    if (!link->active || link->answered) return;
    link->received.append(reinterpret_cast<const char*>(bytes), length);
    if (link->received.find('\n') == std::string::npos) return;
    link->answered = true;
    link->changed.notify_all();
}

// Stops listening to the communicator of the link.
static void detach(Link* link) {
    { std::lock_guard<std::mutex> g(link->lock); link->active = false; }
    call<ListenerCall>(link->communicator, 4, static_cast<void*>(&link->stateListener));
}

} // namespace

bool communicator_connect(Sensor* sensor, ConnectionSettings* settings, ExternalParameter* parameter) {
    Communicator* c = as<Communicator>(parameter->communicator);
    if (!c || c->deleted) {
        ssi_error("InvalidOperationException", "This connection type goes through the application's communicator, and none is set on its parameter.");
        return false;
    }
    Link* link = new Link(sensor, c);
    { std::lock_guard<std::mutex> g(g_linksLock); g_links[sensor] = link; }

    std::string failure;
    const char* exceptionClass = "SsiException";
    TcpIpParameter* ip = as<TcpIpParameter>(parameter);
    SerialParameter* serial = as<SerialParameter>(parameter);
    if (c->kind == Communicator::Tcp && ip &&
        !(call<TargetCall>(c, 9, ip->address.c_str(), ip->port) && call<FlagCall>(c, 10, ip->port == SECURE_PORT ? 1 : 0)))
        failure = "The communicator did not take the instrument's address.";
    if (c->kind == Communicator::Serial && serial) {
        call<IntCall>(c, 9, serial->port);
        call<LineCall>(c, 11, BAUDRATE, DATABITS, STOPBITS, PARITY);
        call<ListenerCall>(c, 15, static_cast<void*>(&link->eventListener));
    }
    call<ListenerCall>(c, 3, static_cast<void*>(&link->stateListener));
    call<ListenerCall>(c, 7, static_cast<void*>(&link->messageListener));
    if (failure.empty() && !call<BoolCall>(c, 0)) failure = "The communicator could not open the link to the instrument.";
    bool open = failure.empty();

    if (open) {
        if (c->kind == Communicator::Serial) {
            call<IntCall>(c, 13, 1);
            call<IntCall>(c, 14, 1);
        }
        std::string request = IDENTIFY;
        call<MessageCall>(c, 6, ArrayAndSizeBundle{reinterpret_cast<uint8_t*>(&request[0]), (uint32_t)request.size()});
        std::unique_lock<std::mutex> g(link->lock);
        link->changed.wait_for(g, std::chrono::milliseconds(REPLY_TIMEOUT_MS), [link] { return link->answered || link->cancelled; });
        std::string answer = link->received.substr(0, link->received.find('\n'));
        if (!answer.empty() && answer.back() == '\r') answer.pop_back();
        if (link->cancelled) {
            failure = "The connection was cancelled.";
            exceptionClass = "OperationCanceledException";
        } else if (!link->answered) {
            failure = "The instrument did not answer through the communicator.";
            exceptionClass = "TimeoutException";
        } else if (answer.compare(0, strlen(IDENTITY), IDENTITY) != 0 || answer.size() == strlen(IDENTITY)) {
            failure = "The instrument gave an unexpected answer: " + answer;
        } else {
            std::lock_guard<std::recursive_mutex> s(sensor->lock);
            sensor->serialNumber = answer.substr(strlen(IDENTITY));
        }
    }
    if (failure.empty()) return true;
    detach(link);
    if (open) call<BoolCall>(c, 2);
    ssi_error(exceptionClass, failure);
    return false;
}

void communicator_disconnect(Sensor* sensor, ExternalParameter* parameter) {
    Link* link = linkOf(sensor);
    if (!link) return;
    detach(link);
    call<BoolCall>(link->communicator, 2);
}

void communicator_cancel(Sensor* sensor) {
    Link* link = linkOf(sensor);
    if (!link || !isActive(link)) return;
    call<BoolCall>(link->communicator, 1);
    std::lock_guard<std::mutex> g(link->lock);
    link->cancelled = true;
    link->changed.notify_all();
}

// ---------------------------------------------------------------- communicator directors
static void* make(Communicator::Kind kind) { Communicator* c = new Communicator; c->kind = kind; return c; }
SSI_EXPORT void* new_ICommunicatorProxy() { return make(Communicator::Plain); }
SSI_EXPORT void* new_ISerialCommunicatorProxy() { return make(Communicator::Serial); }
SSI_EXPORT void* new_ITCPCommunicatorProxy() { return make(Communicator::Tcp); }
SSI_EXPORT void delete_ICommunicatorProxy(void* p) { as<Communicator>(p)->deleted = true; }
SSI_EXPORT void delete_ISerialCommunicatorProxy(void* p) { as<Communicator>(p)->deleted = true; }
SSI_EXPORT void delete_ITCPCommunicatorProxy(void* p) { as<Communicator>(p)->deleted = true; }
SSI_EXPORT void* ISerialCommunicatorProxy_SWIGUpcast(void* p) { return p; }
SSI_EXPORT void* ITCPCommunicatorProxy_SWIGUpcast(void* p) { return p; }

SSI_EXPORT void ICommunicatorProxy_director_connect(void* p, void* d0, void* d1, void* d2, void* d3, void* d4, void* d5, void* d6, void* d7, void* d8) {
    as<Communicator>(p)->callbacks = {d0, d1, d2, d3, d4, d5, d6, d7, d8};
}
SSI_EXPORT void ISerialCommunicatorProxy_director_connect(void* p, void* d0, void* d1, void* d2, void* d3, void* d4, void* d5, void* d6, void* d7,
                                                          void* d8, void* d9, void* d10, void* d11, void* d12, void* d13, void* d14, void* d15) {
    as<Communicator>(p)->callbacks = {d0, d1, d2, d3, d4, d5, d6, d7, d8, d9, d10, d11, d12, d13, d14, d15};
}
SSI_EXPORT void ITCPCommunicatorProxy_director_connect(void* p, void* d0, void* d1, void* d2, void* d3, void* d4, void* d5, void* d6, void* d7,
                                                       void* d8, void* d9, void* d10) {
    as<Communicator>(p)->callbacks = {d0, d1, d2, d3, d4, d5, d6, d7, d8, d9, d10};
}

// The plain base bodies: they keep what they are given and never call back into managed code.
SSI_EXPORT int ICommunicatorProxy_connect(void* p) { return 0; }
SSI_EXPORT int ICommunicatorProxy_cancelConnect(void* p) { return 0; }
SSI_EXPORT int ICommunicatorProxy_disconnect(void* p) { return 0; }
SSI_EXPORT int ICommunicatorProxy_getConnectionState(void* p) { return CS::CS_DISCONNECTED; }
SSI_EXPORT void ICommunicatorProxy_addConnectionStateChangedListener(void* p, void* listener) { as<Communicator>(p)->stateListeners.add(as<StateListener>(listener)); }
SSI_EXPORT void ICommunicatorProxy_removeConnectionStateChangedListener(void* p, void* listener) { as<Communicator>(p)->stateListeners.remove(as<StateListener>(listener)); }
SSI_EXPORT void ICommunicatorProxy_pushMessage(void* p, ArrayAndSizeBundle message) {}
SSI_EXPORT void ICommunicatorProxy_setMessageReceivedListener(void* p, void* listener) { as<Communicator>(p)->messageListener = as<MessageListener>(listener); }
// Bytes that arrived on the link go to the message listener.
SSI_EXPORT void ICommunicatorProxy_onNewMessageReceived(void* p, ArrayAndSizeBundle message) {
    if (MessageListener* l = as<Communicator>(p)->messageListener) l->onMessageReceived(message._array, message._size);
}

SSI_EXPORT void ISerialCommunicatorProxy_setPort(void* p, int port) { as<Communicator>(p)->port = port; }
SSI_EXPORT int ISerialCommunicatorProxy_getPort(void* p) { return as<Communicator>(p)->port; }
SSI_EXPORT void ISerialCommunicatorProxy_setSerialParameter(void* p, int baudrate, int databits, int stopbits, int parity) {
    Communicator* c = as<Communicator>(p);
    c->baudrate = baudrate;
    c->databits = databits;
    c->stopbits = stopbits;
    c->parity = (char)parity;
}
SSI_EXPORT void ISerialCommunicatorProxy_setBreak(void* p, int on) { as<Communicator>(p)->breakOn = on != 0; }
SSI_EXPORT void ISerialCommunicatorProxy_setDTR(void* p, int on) { as<Communicator>(p)->dtr = on != 0; }
SSI_EXPORT void ISerialCommunicatorProxy_setRTS(void* p, int on) { as<Communicator>(p)->rts = on != 0; }
SSI_EXPORT void ISerialCommunicatorProxy_setEventReceivedListener(void* p, void* listener) { as<Communicator>(p)->eventListener = as<EventListener>(listener); }

SSI_EXPORT int ITCPCommunicatorProxy_setTarget(void* p, const char* address, int port) {
    Communicator* c = as<Communicator>(p);
    c->address = str(address);
    c->port = port;
    return 1;
}
SSI_EXPORT int ITCPCommunicatorProxy_setUseSSL(void* p, int on) { as<Communicator>(p)->useSSL = on != 0; return 1; }

// ---------------------------------------------------------------- the listeners the instrument registers
// The application's communicator proxies hold these only as non-owning handles.
SSI_EXPORT void delete_IMessageReceivedListenerProxy(void* p) { as<Obj>(p)->deleted = true; }
SSI_EXPORT void IMessageReceivedListenerProxy_onMessageReceived__SWIG_0(void* p, ArrayAndSizeBundle message) {
    if (MessageListener* l = as<MessageListener>(p)) l->onMessageReceived(message._array, message._size);
}
SSI_EXPORT void IMessageReceivedListenerProxy_onMessageReceived__SWIG_1(void* p, ArrayAndSizeBundle message, uint32_t length) {
    if (MessageListener* l = as<MessageListener>(p)) l->onMessageReceived(message._array, std::min(length, message._size));
}
SSI_EXPORT void delete_IEventReceivedListenerProxy(void* p) { as<Obj>(p)->deleted = true; }
SSI_EXPORT void IEventReceivedListenerProxy_onEventReceived(void* p, uint32_t event, uint32_t state) {
    if (EventListener* l = as<EventListener>(p)) l->onEventReceived(event, state);
}
