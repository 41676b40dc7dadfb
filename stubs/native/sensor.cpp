// Stand-in for the native instrument library BrimetoSsiCommon: the simulated sensor's connection side (connection types, parameters, settings, connect and disconnect, state listeners, feature discovery).
#include "ssi.h"

namespace CT = ConnectionTypeProxy;
namespace CPT = ConnectionParameterTypeProxy;
namespace CS = ConnectionStateProxy;

// What the simulated instrument offers for each connection type it supports: the parameter that the
// connection needs, the ones it also takes, and whether the application's communicator carries it.
namespace {
struct ConnectionKind { int type; int required; std::vector<int> optional; bool external; };

} // namespace

static const std::vector<ConnectionKind>& kinds() {
    static const std::vector<ConnectionKind> k = {
        {CT::CT_INTERNAL_TCPIP, CPT::CPT_TCPIPSettings, {CPT::CPT_PinSettings, CPT::CPT_PukSettings, CPT::CPT_DiagnosticSettings}, false},
        {CT::CT_INTERNAL_SERIAL, CPT::CPT_SerialSettings, {CPT::CPT_SerialNumberSettings, CPT::CPT_DiagnosticSettings}, false},
        {CT::CT_INTERNAL_USB, CPT::CPT_USBSettings, {CPT::CPT_SerialNumberSettings, CPT::CPT_DiagnosticSettings}, false},
        {CT::CT_INTERNAL_BLUETOOTHSOCKET, CPT::CPT_BluetoothSettings, {CPT::CPT_PinSettings, CPT::CPT_DiagnosticSettings}, false},
        {CT::CT_INTERNAL_RADIO, CPT::CPT_RadioSettings, {CPT::CPT_SerialNumberSettings, CPT::CPT_DiagnosticSettings}, false},
        {CT::CT_TCPIP, CPT::CPT_TCPIPSettings, {CPT::CPT_PinSettings, CPT::CPT_PukSettings, CPT::CPT_DiagnosticSettings}, true},
        {CT::CT_SERIAL, CPT::CPT_SerialSettings, {CPT::CPT_SerialNumberSettings, CPT::CPT_DiagnosticSettings}, true},
        {CT::CT_USB, CPT::CPT_USBSettings, {CPT::CPT_SerialNumberSettings, CPT::CPT_DiagnosticSettings}, true},
        {CT::CT_WIFI, CPT::CPT_WifiSettings, {CPT::CPT_PinSettings, CPT::CPT_PukSettings, CPT::CPT_DiagnosticSettings}, true},
        {CT::CT_BLUETOOTH, CPT::CPT_BluetoothSettings, {CPT::CPT_PinSettings, CPT::CPT_DiagnosticSettings}, true},
    };
    return k;
}

static const ConnectionKind* kind(int connectionType) {
    for (const ConnectionKind& k : kinds()) if (k.type == connectionType) return &k;
    return nullptr;
}

// The parameter types by name, in the order of ConnectionParameterTypeProxy.
static const char* const PARAMETER_NAMES[] = {"Bluetooth", "Wi-Fi", "TCP/IP", "radio", "serial", "USB", "PUK", "PIN", "serial number", "diagnostic"};
static const std::vector<int> DISCONNECT_MODES = {DisconnectModeProxy::DM_KeepRunning, DisconnectModeProxy::DM_Restart, DisconnectModeProxy::DM_ShutDown};
static const int RADIO_CHANNEL_MIN = 1, RADIO_CHANNEL_MAX = 16, RADIO_NETWORK_MIN = 1, RADIO_NETWORK_MAX = 255;

// Whether the parameter that a connection needs holds what the instrument needs to reach it.
static bool filled(ConnectionParameter* p) {
    switch (p->type) {
    case CPT::CPT_TCPIPSettings:
    case CPT::CPT_WifiSettings: {
        TcpIpParameter* t = as<TcpIpParameter>(p);
        return !t->address.empty() && t->port > 0 && t->port <= 65535;
    }
    case CPT::CPT_SerialSettings: return as<SerialParameter>(p)->port > 0;
    case CPT::CPT_USBSettings: return as<UsbParameter>(p)->vendorId != 0 && as<UsbParameter>(p)->productId != 0;
    case CPT::CPT_BluetoothSettings: return !as<BluetoothParameter>(p)->address.empty();
    case CPT::CPT_RadioSettings: {
        RadioParameter* r = as<RadioParameter>(p);
        return r->channel >= RADIO_CHANNEL_MIN && r->channel <= RADIO_CHANNEL_MAX && r->networkId >= RADIO_NETWORK_MIN && r->networkId <= RADIO_NETWORK_MAX;
    }
    default: return true;
    }
}

void Sensor::setConnectionState(int state) {
    {
        std::lock_guard<std::recursive_mutex> g(lock);
        if (connectionState == state) return;
        connectionState = state;
    }
    typedef void (*StateCallback)(void*, int);
    for (StateListener* l : stateListeners.live())
        if (StateCallback tell = l->cb<StateCallback>(0)) tell(l, state);
}

static int stateOf(Sensor* s) { std::lock_guard<std::recursive_mutex> g(s->lock); return s->connectionState; }

// ---------------------------------------------------------------- sensor
SSI_EXPORT void delete_ISensorProxy(void* p) { as<Sensor>(p)->deleted = true; }
SSI_EXPORT void* ISensorProxy_SWIGUpcast(void* p) { return p; }

SSI_EXPORT void* ISensorProxy_listSupportedConnectionTypes(void* p) {
    std::vector<int> r;
    for (const ConnectionKind& k : kinds()) r.push_back(k.type);
    return enumvec(r);
}
SSI_EXPORT int ISensorProxy_isConnectionTypeSupported(void* p, int connectionType) { return kind(connectionType) != nullptr; }

SSI_EXPORT void* ISensorProxy_listSupportedConnectionParameterTypes(void* p, int connectionType) {
    const ConnectionKind* k = kind(connectionType);
    if (!k) { ssi_error("ArgumentException", "The sensor does not support connection type " + std::to_string(connectionType) + "."); return nullptr; }
    std::vector<int> r = {k->required};
    r.insert(r.end(), k->optional.begin(), k->optional.end());
    return enumvec(r);
}
SSI_EXPORT int ISensorProxy_isConnectionParameterTypeSupported(void* p, int connectionType, int parameterType) {
    const ConnectionKind* k = kind(connectionType);
    return k && (k->required == parameterType || std::count(k->optional.begin(), k->optional.end(), parameterType) > 0);
}

SSI_EXPORT void* ISensorProxy_listSupportedDisconnectModes(void* p) { return enumvec(DISCONNECT_MODES); }
SSI_EXPORT int ISensorProxy_isSupported(void* p, int mode) { return std::count(DISCONNECT_MODES.begin(), DISCONNECT_MODES.end(), mode) > 0; }

SSI_EXPORT void* ISensorProxy_createConnectionParameter(void* p, int parameterType) {
    ConnectionParameter* r = nullptr;
    switch (parameterType) {
    case CPT::CPT_SerialSettings: r = new SerialParameter; break;
    case CPT::CPT_TCPIPSettings:
    case CPT::CPT_WifiSettings: r = new TcpIpParameter; break;
    case CPT::CPT_USBSettings: r = new UsbParameter; break;
    case CPT::CPT_BluetoothSettings: r = new BluetoothParameter; break;
    case CPT::CPT_RadioSettings: r = new RadioParameter; break;
    case CPT::CPT_SerialNumberSettings:
    case CPT::CPT_PinSettings:
    case CPT::CPT_PukSettings: r = new TextParameter; break;
    case CPT::CPT_DiagnosticSettings: r = new DiagnosticParameter; break;
    default: ssi_error("ArgumentException", "The sensor does not support connection parameter type " + std::to_string(parameterType) + "."); return nullptr;
    }
    r->type = parameterType;
    return r;
}

SSI_EXPORT void ISensorProxy_addConnectionStateChangedListener(void* p, void* listener) { as<Sensor>(p)->stateListeners.add(as<StateListener>(listener)); }
SSI_EXPORT void ISensorProxy_removeConnectionStateChangedListener(void* p, void* listener) { as<Sensor>(p)->stateListeners.remove(as<StateListener>(listener)); }
SSI_EXPORT int ISensorProxy_getConnectionState(void* p) { return stateOf(as<Sensor>(p)); }
SSI_EXPORT void* ISensorProxy_getConnectionSettings(void* p) {
    Sensor* s = as<Sensor>(p);
    std::lock_guard<std::recursive_mutex> g(s->lock);
    return s->settings;
}

// Checks the settings, keeps a copy of them and connects: a native type at once, an external type
// through the communicator on its parameter.
SSI_EXPORT void ISensorProxy_connect(void* p, void* settingsPtr) {
    Sensor* sensor = as<Sensor>(p);
    ConnectionSettings* given = as<ConnectionSettings>(settingsPtr);
    if (!given) { ssi_error("ArgumentException", "No connection settings were given."); return; }
    const ConnectionKind* k = kind(given->connectionType);
    if (!k) { ssi_error("ArgumentException", "The sensor does not support connection type " + std::to_string(given->connectionType) + "."); return; }
    ConnectionParameter* required = given->parameter(k->required);
    if (!required || !filled(required)) {
        ssi_error("ArgumentException", std::string("The connection needs filled-in ") + PARAMETER_NAMES[k->required] + " settings.");
        return;
    }
    {
        std::lock_guard<std::recursive_mutex> g(sensor->lock);
        if (sensor->connectionState != CS::CS_DISCONNECTED) { ssi_error("InvalidOperationException", "The sensor is already connected."); return; }
        delete sensor->settings;
        sensor->settings = new ConnectionSettings(*given);
    }
    sensor->setConnectionState(CS::CS_CONNECTING);
    bool connected = !k->external || communicator_connect(sensor, sensor->settings, as<ExternalParameter>(required));
    sensor->setConnectionState(connected ? CS::CS_CONNECTED : CS::CS_DISCONNECTED);
}

SSI_EXPORT void ISensorProxy_cancelConnect(void* p) {
    Sensor* sensor = as<Sensor>(p);
    if (stateOf(sensor) == CS::CS_CONNECTING) communicator_cancel(sensor);
}

static void disconnect(Sensor* sensor) {
    int state = stateOf(sensor);
    if (state != CS::CS_CONNECTED && state != CS::CS_LINKDOWN) return;
    sensor->setConnectionState(CS::CS_DISCONNECTING);
    ConnectionSettings* settings = sensor->settings;
    const ConnectionKind* k = kind(settings->connectionType);
    if (k->external) communicator_disconnect(sensor, as<ExternalParameter>(settings->parameter(k->required)));
    sensor->setConnectionState(CS::CS_DISCONNECTED);
}

SSI_EXPORT void ISensorProxy_disconnect__SWIG_0(void* p) { disconnect(as<Sensor>(p)); }
SSI_EXPORT void ISensorProxy_disconnect__SWIG_1(void* p, int mode) {
    if (!ISensorProxy_isSupported(p, mode)) { ssi_error("ArgumentException", "The sensor does not support disconnect mode " + std::to_string(mode) + "."); return; }
    disconnect(as<Sensor>(p));
}

// ---------------------------------------------------------------- feature discovery
SSI_EXPORT void delete_ISsiInterfaceProviderProxy(void* p) { as<Obj>(p)->deleted = true; }
SSI_EXPORT void* ISsiInterfaceProviderProxy_listSupportedInterfaces(void* p) { return enumvec(feature_types()); }
SSI_EXPORT int ISsiInterfaceProviderProxy_isInterfaceTypeSupported(void* p, int type) {
    std::vector<int> types = feature_types();
    return std::count(types.begin(), types.end(), type) > 0;
}
SSI_EXPORT void* ISsiInterfaceProviderProxy_getInterface(void* p, int type) {
    Sensor* sensor = as<Sensor>(p);
    if (stateOf(sensor) != CS::CS_CONNECTED) { ssi_error("NotConnectedException", "The sensor is not connected."); return nullptr; }
    Feature* f = sensor->feature(type);
    if (!f) ssi_error("NotSupportedException", "The sensor has no interface of type " + std::to_string(type) + ".");
    return f;
}

SSI_EXPORT void delete_ISsiInterfaceProxy(void* p) { as<Obj>(p)->deleted = true; }
SSI_EXPORT int ISsiInterfaceProxy_getInterfaceType(void* p) { return as<Feature>(p)->interfaceType; }

// ---------------------------------------------------------------- state listener director
SSI_EXPORT void* new_IConnectionStateChangedListenerProxy() { return new StateListener; }
SSI_EXPORT void delete_IConnectionStateChangedListenerProxy(void* p) { as<StateListener>(p)->deleted = true; }
SSI_EXPORT void IConnectionStateChangedListenerProxy_director_connect(void* p, void* d0) { as<StateListener>(p)->callbacks = {d0}; }
SSI_EXPORT void IConnectionStateChangedListenerProxy_onConnectionStateChanged(void* p, int state) { as<StateListener>(p)->onConnectionStateChanged(state); }

// ---------------------------------------------------------------- settings and vectors
SSI_EXPORT void* new_ConnectionSettingsProxy__SWIG_0(int connectionType) {
    ConnectionSettings* s = new ConnectionSettings;
    s->connectionType = connectionType;
    return s;
}
SSI_EXPORT void* new_ConnectionSettingsProxy__SWIG_1(int connectionType, void* parameters) {
    ConnectionSettings* s = as<ConnectionSettings>(new_ConnectionSettingsProxy__SWIG_0(connectionType));
    for (Obj* o : as<PtrVec>(parameters)->items) s->parameters.push_back(as<ConnectionParameter>(o));
    return s;
}
SSI_EXPORT void delete_ConnectionSettingsProxy(void* p) { delete as<ConnectionSettings>(p); }
SSI_EXPORT int ConnectionSettingsProxy_getConnectionType(void* p) { return as<ConnectionSettings>(p)->connectionType; }
SSI_EXPORT void* ConnectionSettingsProxy_getConnectionParameter(void* p, int type) { return as<ConnectionSettings>(p)->parameter(type); }
SSI_EXPORT int ConnectionSettingsProxy_hasConnectionParameter(void* p, int type) { return as<ConnectionSettings>(p)->parameter(type) != nullptr; }
SSI_EXPORT void* ConnectionSettingsProxy_getConnectionParameters(void* p) {
    PtrVec* r = new PtrVec;
    for (ConnectionParameter* c : as<ConnectionSettings>(p)->parameters) r->items.push_back(c);
    return r;
}

SSI_FULL_PTR_VECTOR(IConnectionParameterVector)
SSI_ENUM_VECTOR(ConnectionTypeVector)
SSI_ENUM_VECTOR(ConnectionParameterTypeVector)
SSI_ENUM_VECTOR(DisconnectModeVector)
SSI_ENUM_VECTOR(SsiInterfaceTypeVector)

// ---------------------------------------------------------------- connection parameters
// A downcast hands the parameter out only when it was created with that type.
template <class T> static T* ofType(void* p, int type) {
    ConnectionParameter* c = as<ConnectionParameter>(p);
    return c && c->type == type ? as<T>(c) : nullptr;
}
static int parameterType(void* p) { return as<ConnectionParameter>(p)->type; }
// Parameters stay in the settings that the sensor keeps, so deleting a handle only marks them.
static void markDeleted(void* p) { as<Obj>(p)->deleted = true; }

SSI_EXPORT void delete_IConnectionParameterProxy(void* p) { markDeleted(p); }
SSI_EXPORT int IConnectionParameterProxy_getConnectionParameterType(void* p) { return parameterType(p); }
SSI_EXPORT void* IConnectionParameterProxy_getExternalSettings(void* p) { return as<ExternalParameter>(p); }
SSI_EXPORT void* IConnectionParameterProxy_getSerialSettings(void* p) { return ofType<SerialParameter>(p, CPT::CPT_SerialSettings); }
SSI_EXPORT void* IConnectionParameterProxy_getBluetoothSettings(void* p) { return ofType<BluetoothParameter>(p, CPT::CPT_BluetoothSettings); }
SSI_EXPORT void* IConnectionParameterProxy_getWifiSettings(void* p) { return ofType<TcpIpParameter>(p, CPT::CPT_WifiSettings); }
SSI_EXPORT void* IConnectionParameterProxy_getTCPIPSettings(void* p) { return ofType<TcpIpParameter>(p, CPT::CPT_TCPIPSettings); }
SSI_EXPORT void* IConnectionParameterProxy_getRadioSettings(void* p) { return ofType<RadioParameter>(p, CPT::CPT_RadioSettings); }
SSI_EXPORT void* IConnectionParameterProxy_getUSBSettings(void* p) { return ofType<UsbParameter>(p, CPT::CPT_USBSettings); }
SSI_EXPORT void* IConnectionParameterProxy_getSerialNumberSettings(void* p) { return ofType<TextParameter>(p, CPT::CPT_SerialNumberSettings); }
SSI_EXPORT void* IConnectionParameterProxy_getPukSettings(void* p) { return ofType<TextParameter>(p, CPT::CPT_PukSettings); }
SSI_EXPORT void* IConnectionParameterProxy_getPinSettings(void* p) { return ofType<TextParameter>(p, CPT::CPT_PinSettings); }
SSI_EXPORT void* IConnectionParameterProxy_getDiagnosticSettings(void* p) { return ofType<DiagnosticParameter>(p, CPT::CPT_DiagnosticSettings); }

SSI_EXPORT void delete_IConnectionParameterExternalSettingsProxy(void* p) { markDeleted(p); }
SSI_EXPORT void* IConnectionParameterExternalSettingsProxy_SWIGUpcast(void* p) { return p; }
SSI_EXPORT void* IConnectionParameterExternalSettingsProxy_getCommunicator(void* p) { return as<ExternalParameter>(p)->communicator; }
SSI_EXPORT void IConnectionParameterExternalSettingsProxy_setCommunicator(void* p, void* communicator) { as<ExternalParameter>(p)->communicator = as<Director>(communicator); }

SSI_EXPORT void delete_IConnectionParameterSerialSettingsProxy(void* p) { markDeleted(p); }
SSI_EXPORT void* IConnectionParameterSerialSettingsProxy_SWIGUpcast(void* p) { return p; }
SSI_EXPORT int IConnectionParameterSerialSettingsProxy_getConnectionParameterType(void* p) { return parameterType(p); }
SSI_EXPORT int IConnectionParameterSerialSettingsProxy_getPort(void* p) { return as<SerialParameter>(p)->port; }
SSI_EXPORT void IConnectionParameterSerialSettingsProxy_setPort(void* p, int port) { as<SerialParameter>(p)->port = port; }

SSI_EXPORT void delete_IConnectionParameterTCPIPSettingsProxy(void* p) { markDeleted(p); }
SSI_EXPORT void* IConnectionParameterTCPIPSettingsProxy_SWIGUpcast(void* p) { return p; }
SSI_EXPORT int IConnectionParameterTCPIPSettingsProxy_getConnectionParameterType(void* p) { return parameterType(p); }
SSI_EXPORT char* IConnectionParameterTCPIPSettingsProxy_getIPV4Address(void* p) { return dupstr(as<TcpIpParameter>(p)->address); }
SSI_EXPORT void IConnectionParameterTCPIPSettingsProxy_setIPV4Address(void* p, const char* address) { as<TcpIpParameter>(p)->address = str(address); }
SSI_EXPORT int IConnectionParameterTCPIPSettingsProxy_getTCPIPPort(void* p) { return as<TcpIpParameter>(p)->port; }
SSI_EXPORT void IConnectionParameterTCPIPSettingsProxy_setTCPIPPort(void* p, int port) { as<TcpIpParameter>(p)->port = port; }

SSI_EXPORT void delete_IConnectionParameterWifiSettingsProxy(void* p) { markDeleted(p); }
SSI_EXPORT void* IConnectionParameterWifiSettingsProxy_SWIGUpcast(void* p) { return p; }
SSI_EXPORT int IConnectionParameterWifiSettingsProxy_getConnectionParameterType(void* p) { return parameterType(p); }
SSI_EXPORT char* IConnectionParameterWifiSettingsProxy_getIPV4Address(void* p) { return dupstr(as<TcpIpParameter>(p)->address); }
SSI_EXPORT void IConnectionParameterWifiSettingsProxy_setIPV4Address(void* p, const char* address) { as<TcpIpParameter>(p)->address = str(address); }
SSI_EXPORT int IConnectionParameterWifiSettingsProxy_getTCPIPPort(void* p) { return as<TcpIpParameter>(p)->port; }
SSI_EXPORT void IConnectionParameterWifiSettingsProxy_setTCPIPPort(void* p, int port) { as<TcpIpParameter>(p)->port = port; }

SSI_EXPORT void delete_IConnectionParameterUSBSettingsProxy(void* p) { markDeleted(p); }
SSI_EXPORT void* IConnectionParameterUSBSettingsProxy_SWIGUpcast(void* p) { return p; }
SSI_EXPORT int IConnectionParameterUSBSettingsProxy_getConnectionParameterType(void* p) { return parameterType(p); }
SSI_EXPORT int IConnectionParameterUSBSettingsProxy_getProductId(void* p) { return as<UsbParameter>(p)->productId; }
SSI_EXPORT void IConnectionParameterUSBSettingsProxy_setProductId(void* p, int id) { as<UsbParameter>(p)->productId = id; }
SSI_EXPORT int IConnectionParameterUSBSettingsProxy_getVendorId(void* p) { return as<UsbParameter>(p)->vendorId; }
SSI_EXPORT void IConnectionParameterUSBSettingsProxy_setVendorId(void* p, int id) { as<UsbParameter>(p)->vendorId = id; }

SSI_EXPORT void delete_IConnectionParameterBluetoothSettingsProxy(void* p) { markDeleted(p); }
SSI_EXPORT void* IConnectionParameterBluetoothSettingsProxy_SWIGUpcast(void* p) { return p; }
SSI_EXPORT int IConnectionParameterBluetoothSettingsProxy_getConnectionParameterType(void* p) { return parameterType(p); }
SSI_EXPORT char* IConnectionParameterBluetoothSettingsProxy_getAddress(void* p) { return dupstr(as<BluetoothParameter>(p)->address); }
SSI_EXPORT void IConnectionParameterBluetoothSettingsProxy_setAddress(void* p, const char* address) { as<BluetoothParameter>(p)->address = str(address); }

SSI_EXPORT void delete_IConnectionParameterRadioSettingsProxy(void* p) { markDeleted(p); }
SSI_EXPORT void* IConnectionParameterRadioSettingsProxy_SWIGUpcast(void* p) { return p; }
SSI_EXPORT int IConnectionParameterRadioSettingsProxy_getConnectionParameterType(void* p) { return parameterType(p); }
SSI_EXPORT int IConnectionParameterRadioSettingsProxy_getChannel(void* p) { return as<RadioParameter>(p)->channel; }
SSI_EXPORT void IConnectionParameterRadioSettingsProxy_setChannel(void* p, int channel) { as<RadioParameter>(p)->channel = channel; }
SSI_EXPORT int IConnectionParameterRadioSettingsProxy_getChannelMinimum(void* p) { return RADIO_CHANNEL_MIN; }
SSI_EXPORT int IConnectionParameterRadioSettingsProxy_getChannelMaximum(void* p) { return RADIO_CHANNEL_MAX; }
SSI_EXPORT int IConnectionParameterRadioSettingsProxy_getNetworkId(void* p) { return as<RadioParameter>(p)->networkId; }
SSI_EXPORT void IConnectionParameterRadioSettingsProxy_setNetworkId(void* p, int id) { as<RadioParameter>(p)->networkId = id; }
SSI_EXPORT int IConnectionParameterRadioSettingsProxy_getNetworkIdMinimum(void* p) { return RADIO_NETWORK_MIN; }
SSI_EXPORT int IConnectionParameterRadioSettingsProxy_getNetworkIdMaximum(void* p) { return RADIO_NETWORK_MAX; }

SSI_EXPORT void delete_IConnectionParameterSerialNumberProxy(void* p) { markDeleted(p); }
SSI_EXPORT void* IConnectionParameterSerialNumberProxy_SWIGUpcast(void* p) { return p; }
SSI_EXPORT int IConnectionParameterSerialNumberProxy_getConnectionParameterType(void* p) { return parameterType(p); }
SSI_EXPORT char* IConnectionParameterSerialNumberProxy_getSerialNumber(void* p) { return dupstr(as<TextParameter>(p)->value); }
SSI_EXPORT void IConnectionParameterSerialNumberProxy_setSerialNumber(void* p, const char* value) { as<TextParameter>(p)->value = str(value); }

SSI_EXPORT void delete_IConnectionParameterPinProxy(void* p) { markDeleted(p); }
SSI_EXPORT void* IConnectionParameterPinProxy_SWIGUpcast(void* p) { return p; }
SSI_EXPORT int IConnectionParameterPinProxy_getConnectionParameterType(void* p) { return parameterType(p); }
SSI_EXPORT char* IConnectionParameterPinProxy_getPin(void* p) { return dupstr(as<TextParameter>(p)->value); }
SSI_EXPORT void IConnectionParameterPinProxy_setPin(void* p, const char* value) { as<TextParameter>(p)->value = str(value); }

SSI_EXPORT void delete_IConnectionParameterPukProxy(void* p) { markDeleted(p); }
SSI_EXPORT void* IConnectionParameterPukProxy_SWIGUpcast(void* p) { return p; }
SSI_EXPORT int IConnectionParameterPukProxy_getConnectionParameterType(void* p) { return parameterType(p); }
SSI_EXPORT char* IConnectionParameterPukProxy_getPuk(void* p) { return dupstr(as<TextParameter>(p)->value); }
SSI_EXPORT void IConnectionParameterPukProxy_setPuk(void* p, const char* value) { as<TextParameter>(p)->value = str(value); }

SSI_EXPORT void delete_IConnectionParameterDiagnosticSettingsProxy(void* p) { markDeleted(p); }
SSI_EXPORT void* IConnectionParameterDiagnosticSettingsProxy_SWIGUpcast(void* p) { return p; }
SSI_EXPORT int IConnectionParameterDiagnosticSettingsProxy_getConnectionParameterType(void* p) { return parameterType(p); }
SSI_EXPORT void IConnectionParameterDiagnosticSettingsProxy_set(void* p, const char* name, const char* value) { as<DiagnosticParameter>(p)->values[str(name)] = str(value); }
