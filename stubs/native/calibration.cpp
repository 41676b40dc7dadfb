// Stand-in for the native instrument library BrimetoSsiCommon: the calibrations of the simulated instrument (tilt sensor, magnetometer calibration and alignment) and its correction values.
#include "ssi.h"
#include <chrono>
#include <cmath>
#include <condition_variable>
#include <thread>

using namespace CalibrationStateProxy;

namespace {
typedef void (*EventCallback)(void* listener, void* event);

// ---------------------------------------------------------------- listeners and event payloads
struct ActiveCalibrationListener : Director {};
struct StepChangedListener : Director {};
struct StateChangedListener : Director {};
struct ProgressListener : Director {};

struct CalibrationTypeEvent : Obj { int type = 0; };
struct StepChangedEvent : Obj { Obj* step = nullptr; };
struct StateChangedEvent : Obj { int state = 0; };
struct ProgressEvent : Obj { int progress = 0; };

// Hands the event to callback 0 of every live listener, then frees it (managed wrappers of it do not own it).
template <class L> static void tell(Listeners<L>& listeners, Obj* event) {
    for (L* l : listeners.live())
        if (EventCallback d = l->template cb<EventCallback>(0)) d(l, event);
    delete event;
}

// ---------------------------------------------------------------- results, parameters, steps, calibrations
struct CalibrationResult : Obj { int type = 0; };
// The rotation of the IMU against the telescope axes (radians); a calibration result and a correction value.
struct ImuError : CalibrationResult {
    double yaw = 0, pitch = 0, roll = 0;
    ImuError() { type = CalibrationResultTypeProxy::CRT_ImuCenteringAlignmentError; }
};

struct CalibrationParameter : Obj { int type = 0; };
struct IgnoreWarningParameter : CalibrationParameter { bool ignore = false; };
struct ReportFilePathParameter : CalibrationParameter { std::string path; };

struct Container;
struct CalibrationFeature;

struct Step : Obj {
    int type = 0;
    int state = CS_Idle;
    bool confirmed = false, canceled = false;
    Container* container = nullptr;
    Listeners<StateChangedListener> stateListeners;
    Listeners<ProgressListener> progressListeners;
};
struct AutomaticStep : Step { int action = 0; };
struct ManualStep : Step { int action = 0; };
struct ResultStep : Step { std::vector<CalibrationResult*> results; };

struct Vec3 { double x, y, z; };
static Vec3 cross(Vec3 a, Vec3 b) { return {a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x}; }
static Vec3 unit(Vec3 a) { double n = std::sqrt(a.x * a.x + a.y * a.y + a.z * a.z); return {a.x / n, a.y / n, a.z / n}; }
static double at(Vec3 a, int i) { return i == 0 ? a.x : i == 1 ? a.y : a.z; }

struct Container : Obj {
    int type = 0;
    CalibrationFeature* feature = nullptr;
    std::vector<Step*> steps;
    Listeners<StepChangedListener> stepListeners;
    // Tilt calibration: gravity in telescope axes (from the elevation) paired with what the IMU read.
    std::vector<std::pair<Vec3, Vec3>> samples;
};

struct CalibrationFeature : Feature {
    std::vector<Container*> containers;
    int activeType = CalibrationTypeProxy::CT_None;
    bool running = false;
    Listeners<ActiveCalibrationListener> activeListeners;
    ImuError* lastTilt = nullptr;                 // the result of the last completed tilt calibration
    std::mutex m;                                 // guards the states and flags above and of every step
    std::condition_variable changed;
    // How the simulated unit's IMU is mounted: rotated by these angles (radians, z-y-x) off the telescope axes.
    double mountYaw = 0.0074, mountPitch = -0.0031, mountRoll = 0.0016;

    // What the IMU's accelerometer reads for gravity g given in telescope axes: R^T g, R = Rz(yaw) Ry(pitch) Rx(roll).
    Vec3 imuReading(Vec3 g) const {
        double cy = std::cos(mountYaw), sy = std::sin(mountYaw), cp = std::cos(mountPitch), sp = std::sin(mountPitch);
        double cr = std::cos(mountRoll), sr = std::sin(mountRoll);
        double R[3][3] = {{cy * cp, cy * sp * sr - sy * cr, cy * sp * cr + sy * sr},
                          {sy * cp, sy * sp * sr + cy * cr, sy * sp * cr - cy * sr},
                          {-sp, cp * sr, cp * cr}};
        return {R[0][0] * g.x + R[1][0] * g.y + R[2][0] * g.z,
                R[0][1] * g.x + R[1][1] * g.y + R[2][1] * g.z,
                R[0][2] * g.x + R[1][2] * g.y + R[2][2] * g.z};
    }
};

static CalibrationFeature* featureOf(Step* s) { return s->container->feature; }

static void setState(Step* s, int state) {
    CalibrationFeature* f = featureOf(s);
    { std::lock_guard<std::mutex> g(f->m); s->state = state; }
    f->changed.notify_all();
    StateChangedEvent* e = new StateChangedEvent; e->state = state;
    tell(s->stateListeners, e);
}

static void setProgress(Step* s, int progress) {
    ProgressEvent* e = new ProgressEvent; e->progress = progress;
    tell(s->progressListeners, e);
}

static void setActive(CalibrationFeature* f, int type) {
    { std::lock_guard<std::mutex> g(f->m); f->activeType = type; }
    CalibrationTypeEvent* e = new CalibrationTypeEvent; e->type = type;
    tell(f->activeListeners, e);
}

static void stepChanged(Container* c, Step* s) {
    StepChangedEvent* e = new StepChangedEvent; e->step = s;
    tell(c->stepListeners, e);
}

static bool canceled(Step* s) { std::lock_guard<std::mutex> g(featureOf(s)->m); return s->canceled; }

// The work behind ten percent of a step. Tilt: the telescope tips up through 9..90 degrees of elevation
// and the IMU reads gravity at each stop.
static void work(Step* s, int progress) {
    Container* c = s->container;
    if (c->type != CalibrationTypeProxy::CT_TiltSensorCalibration || !as<AutomaticStep>(s)) return;
    double e = progress / 100.0 * M_PI / 2;
    Vec3 gravity = {0, -std::sin(e), -std::cos(e)};
    c->samples.push_back({gravity, c->feature->imuReading(gravity)});
}

// Tilt result: the IMU's rotation solved from the first and last samples (TRIAD) and given as yaw, pitch, roll.
static void solveTilt(ResultStep* s) {
    Container* c = s->container;
    if (c->type != CalibrationTypeProxy::CT_TiltSensorCalibration || c->samples.size() < 2) return;
    auto triad = [](Vec3 a, Vec3 b, Vec3 t[3]) { t[0] = unit(a); t[1] = unit(cross(a, b)); t[2] = cross(t[0], t[1]); };
    Vec3 r[3], m[3];
    triad(c->samples.front().first, c->samples.back().first, r);
    triad(c->samples.front().second, c->samples.back().second, m);
    // R = sum r_k m_k^T turns IMU axes into telescope axes.
    double R[3][3];
    for (int i = 0; i < 3; ++i)
        for (int j = 0; j < 3; ++j) {
            double v = 0;
            for (int k = 0; k < 3; ++k) v += at(r[k], i) * at(m[k], j);
            R[i][j] = v;
        }
    ImuError* e = new ImuError;                   // earlier results stay: managed wrappers may still point at them
    e->yaw = std::atan2(R[1][0], R[0][0]);
    e->pitch = std::asin(-R[2][0]);
    e->roll = std::atan2(R[2][1], R[2][2]);
    std::lock_guard<std::mutex> g(c->feature->m);
    s->results = {e};
    c->feature->lastTilt = e;
}

// Moves one step through its states: Prepare, WaitForConfirm until confirmed (manual), Running with
// progress, Complete. Returns false when the step was canceled.
static bool runStep(Step* s) {
    CalibrationFeature* f = featureOf(s);
    setState(s, CS_Prepare);
    if (as<ManualStep>(s)) {
        setState(s, CS_WaitForConfirm);
        std::unique_lock<std::mutex> g(f->m);
        f->changed.wait(g, [s] { return s->confirmed || s->canceled; });
    }
    if (!canceled(s)) {
        setState(s, CS_Running);
        for (int p = 10; p <= 100 && !canceled(s); p += 10) {
            work(s, p);
            std::this_thread::sleep_for(std::chrono::milliseconds(2));
            setProgress(s, p);
        }
    }
    if (canceled(s)) { setState(s, CS_Canceled); return false; }
    if (ResultStep* r = as<ResultStep>(s)) solveTilt(r);
    setState(s, CS_Complete);
    return true;
}

// The simulated calibrations take no parameters.
static bool checkParameters(void* parameters) {
    PtrVec* v = as<PtrVec>(parameters);
    if (v && !v->items.empty()) { ssi_error("ArgumentException", "The calibration takes no parameters."); return false; }
    return true;
}

// Claims the instrument for a run; only one calibration or step action runs at a time.
static bool begin(CalibrationFeature* f) {
    if (f->sensor->connectionState != ConnectionStateProxy::CS_CONNECTED) { ssi_error("NotConnectedException", "The sensor is not connected."); return false; }
    std::lock_guard<std::mutex> g(f->m);
    if (f->running) { ssi_error("InvalidOperationException", "A calibration is already running."); return false; }
    f->running = true;
    return true;
}
static void end(CalibrationFeature* f) { std::lock_guard<std::mutex> g(f->m); f->running = false; }

// Back to Idle, without results; the listeners hear of it when the state changes.
static void resetStep(Step* s) {
    bool idle;
    {
        std::lock_guard<std::mutex> g(featureOf(s)->m);
        s->confirmed = s->canceled = false;
        if (ResultStep* r = as<ResultStep>(s)) r->results.clear();
        idle = s->state == CS_Idle;
    }
    if (!idle) setState(s, CS_Idle);
}
}

// ---------------------------------------------------------------- the calibration feature
static Container* makeContainer(CalibrationFeature* f, int type, std::vector<Step*> steps) {
    Container* c = new Container;
    c->type = type;
    c->feature = f;
    c->steps = steps;
    for (Step* s : steps) s->container = c;
    return c;
}
template <class S> static Step* makeStep(int type, int action) { S* s = new S; s->type = type; s->action = action; return s; }
static Step* makeResult() { Step* s = new ResultStep; s->type = CalibrationStepTypeProxy::CST_Result; return s; }

static Feature* makeCalibration(Sensor*) {
    using namespace CalibrationTypeProxy;
    using namespace CalibrationStepTypeProxy;
    CalibrationFeature* f = new CalibrationFeature;
    f->containers = {
        makeContainer(f, CT_TiltSensorCalibration, {makeStep<AutomaticStep>(CST_Automatic, AutomaticActionProxy::AA_CalibrateTilt), makeResult()}),
        makeContainer(f, CT_MagnetometerCalibration, {makeStep<ManualStep>(CST_Manual, ManualActionProxy::MA_Rotate3D), makeResult()}),
        makeContainer(f, CT_MagnetometerAllignment, {makeStep<ManualStep>(CST_Manual, ManualActionProxy::MA_Rotate), makeResult()}),
    };
    return f;
}
static FeatureMaker regCalibration(SsiInterfaceTypeProxy::IT_SsiCalibration, makeCalibration);

static Container* findContainer(CalibrationFeature* f, int type) {
    for (Container* c : f->containers) if (!c->deleted && c->type == type) return c;
    return nullptr;
}

SSI_EXPORT void* ISsiCalibrationProxy_getSsiCalibration(void* p) { return as<CalibrationFeature>(p); }
SSI_EXPORT void* ISsiCalibrationProxy_SWIGUpcast(void* p) { return p; }
SSI_EXPORT void delete_ISsiCalibrationProxy(void* p) { as<CalibrationFeature>(p)->deleted = true; }
SSI_EXPORT int ISsiCalibrationProxy_getActiveCalibrationType(void* p) {
    CalibrationFeature* f = as<CalibrationFeature>(p);
    std::lock_guard<std::mutex> g(f->m);
    return f->activeType;
}
SSI_EXPORT int ISsiCalibrationProxy_hasCalibration(void* p, int type) { return findContainer(as<CalibrationFeature>(p), type) != nullptr; }
SSI_EXPORT void* ISsiCalibrationProxy_listSupportedCalibrations(void* p) {
    PtrVec* v = new PtrVec;
    for (Container* c : as<CalibrationFeature>(p)->containers) if (!c->deleted) v->items.push_back(c);
    return v;
}
SSI_EXPORT void* ISsiCalibrationProxy_getCalibration(void* p, int type) {
    Container* c = findContainer(as<CalibrationFeature>(p), type);
    if (!c) ssi_error("ArgumentException", "The instrument has no calibration of type " + std::to_string(type) + ".");
    return c;
}
SSI_EXPORT void ISsiCalibrationProxy_addActiveCalibrationChangeListener(void* p, void* l) { as<CalibrationFeature>(p)->activeListeners.add(as<ActiveCalibrationListener>(l)); }
SSI_EXPORT void ISsiCalibrationProxy_removeActiveCalibrationChangeListener(void* p, void* l) { as<CalibrationFeature>(p)->activeListeners.remove(as<ActiveCalibrationListener>(l)); }

// ---------------------------------------------------------------- calibration containers
SSI_EXPORT void delete_ICalibrationContainerProxy(void* p) { as<Container>(p)->deleted = true; }
SSI_EXPORT void delete_ITiltCalibrationProxy(void* p) { as<Container>(p)->deleted = true; }
SSI_EXPORT void delete_IMagnetometerCalibrationProxy(void* p) { as<Container>(p)->deleted = true; }
SSI_EXPORT void delete_IMagnetometerAlignmentProxy(void* p) { as<Container>(p)->deleted = true; }
SSI_EXPORT void* ITiltCalibrationProxy_SWIGUpcast(void* p) { return p; }
SSI_EXPORT void* IMagnetometerCalibrationProxy_SWIGUpcast(void* p) { return p; }
SSI_EXPORT void* IMagnetometerAlignmentProxy_SWIGUpcast(void* p) { return p; }
static void* containerOfType(void* p, int type) { Container* c = as<Container>(p); return c && c->type == type ? c : nullptr; }
SSI_EXPORT void* ITiltCalibrationProxy_getTiltCalibration(void* p) { return containerOfType(p, CalibrationTypeProxy::CT_TiltSensorCalibration); }
SSI_EXPORT void* IMagnetometerCalibrationProxy_getMagnetometerCalibration(void* p) { return containerOfType(p, CalibrationTypeProxy::CT_MagnetometerCalibration); }
SSI_EXPORT void* IMagnetometerAlignmentProxy_getMagnetometerAlignment(void* p) { return containerOfType(p, CalibrationTypeProxy::CT_MagnetometerAllignment); }

SSI_EXPORT int ICalibrationContainerProxy_getType(void* p) { return as<Container>(p)->type; }
SSI_EXPORT void* ICalibrationContainerProxy_getSteps(void* p) {
    Container* c = as<Container>(p);
    std::lock_guard<std::mutex> g(c->feature->m);
    PtrVec* v = new PtrVec;
    v->items.assign(c->steps.begin(), c->steps.end());
    return v;
}
SSI_EXPORT void ICalibrationContainerProxy_setSteps(void* p, void* stepsPtr) {
    Container* c = as<Container>(p);
    std::lock_guard<std::mutex> g(c->feature->m);
    c->steps.clear();
    for (Obj* o : as<PtrVec>(stepsPtr)->items)
        if (Step* s = as<Step>(o)) { s->container = c; c->steps.push_back(s); }
}
SSI_EXPORT void ICalibrationContainerProxy_addCalibrationStepChangedListener(void* p, void* l) { as<Container>(p)->stepListeners.add(as<StepChangedListener>(l)); }
SSI_EXPORT void ICalibrationContainerProxy_removeCalibrationStepChangedListener(void* p, void* l) { as<Container>(p)->stepListeners.remove(as<StepChangedListener>(l)); }
SSI_EXPORT void ICalibrationContainerProxy_onCalibrationStepChanged(void* p, void* step) {
    if (Step* s = as<Step>(step)) stepChanged(as<Container>(p), s);
}

// Makes the calibration the active one, runs its steps in order and leaves their results; a canceled step
// ends the run with an error.
SSI_EXPORT void ICalibrationContainerProxy_runCalibrationBlocking(void* p, void* parameters) {
    Container* c = as<Container>(p);
    CalibrationFeature* f = c->feature;
    if (!checkParameters(parameters) || !begin(f)) return;
    c->samples.clear();
    std::vector<Step*> steps;
    { std::lock_guard<std::mutex> g(f->m); steps = c->steps; }
    for (Step* s : steps) resetStep(s);
    setActive(f, c->type);
    bool complete = true;
    for (Step* s : steps) {
        stepChanged(c, s);
        if (!(complete = runStep(s))) break;
    }
    setActive(f, CalibrationTypeProxy::CT_None);
    end(f);
    if (!complete) ssi_error("SsiException", "The calibration was canceled.");
}

// No parameter or requirement types: the simulated calibrations take none and need none.
SSI_EXPORT int ICalibrationContainerProxy_isSupported(void* p, int parameterType) { return 0; }
SSI_EXPORT void* ICalibrationContainerProxy_listSupportedCalibrationParameterTypes(void* p) { return new EnumVec; }
SSI_EXPORT void* ICalibrationContainerProxy_listSupportedCalibrationRequirementTypes(void* p) { return new EnumVec; }
SSI_EXPORT void* ICalibrationContainerProxy_createParameter(void* p, int type) {
    ssi_error("ArgumentException", "The calibration does not support parameter type " + std::to_string(type) + ".");
    return nullptr;
}
SSI_EXPORT void* ICalibrationContainerProxy_getCalibrationRequirement(void* p, int type) {
    ssi_error("ArgumentException", "The calibration has no requirement of type " + std::to_string(type) + ".");
    return nullptr;
}
// No requirement object is ever handed out.
SSI_EXPORT void delete_ICalibrationRequirementProxy(void* p) {}

// ---------------------------------------------------------------- steps
SSI_EXPORT void delete_ICalibrationStepProxy(void* p) { as<Step>(p)->deleted = true; }
SSI_EXPORT void delete_ICalibrationStepAutomaticProxy(void* p) { as<Step>(p)->deleted = true; }
SSI_EXPORT void delete_ICalibrationStepManualProxy(void* p) { as<Step>(p)->deleted = true; }
SSI_EXPORT void delete_ICalibrationStepResultProxy(void* p) { as<Step>(p)->deleted = true; }
SSI_EXPORT void* ICalibrationStepAutomaticProxy_SWIGUpcast(void* p) { return p; }
SSI_EXPORT void* ICalibrationStepManualProxy_SWIGUpcast(void* p) { return p; }
SSI_EXPORT void* ICalibrationStepResultProxy_SWIGUpcast(void* p) { return p; }
SSI_EXPORT void* ICalibrationStepProxy_getCalibrationStepAutomatic(void* p) { return as<AutomaticStep>(p); }
SSI_EXPORT void* ICalibrationStepProxy_getCalibrationStepManual(void* p) { return as<ManualStep>(p); }
SSI_EXPORT void* ICalibrationStepProxy_getCalibrationStepResult(void* p) { return as<ResultStep>(p); }
SSI_EXPORT int ICalibrationStepAutomaticProxy_getAutomaticAction(void* p) { return as<AutomaticStep>(p)->action; }
SSI_EXPORT int ICalibrationStepManualProxy_getManualAction(void* p) { return as<ManualStep>(p)->action; }

SSI_EXPORT int ICalibrationStepProxy_getType(void* p) { return as<Step>(p)->type; }
SSI_EXPORT int ICalibrationStepProxy_getState(void* p) {
    Step* s = as<Step>(p);
    std::lock_guard<std::mutex> g(featureOf(s)->m);
    return s->state;
}
SSI_EXPORT void ICalibrationStepProxy_setState(void* p, int state) { setState(as<Step>(p), state); }
SSI_EXPORT void ICalibrationStepProxy_prepare(void* p) { setState(as<Step>(p), CS_Prepare); }
SSI_EXPORT int ICalibrationStepProxy_isProgressUpdateSupported(void* p) { return 1; }
SSI_EXPORT int ICalibrationStepProxy_isConfirmed(void* p) {
    Step* s = as<Step>(p);
    std::lock_guard<std::mutex> g(featureOf(s)->m);
    return s->confirmed;
}
SSI_EXPORT int ICalibrationStepProxy_isCanceled(void* p) {
    Step* s = as<Step>(p);
    std::lock_guard<std::mutex> g(featureOf(s)->m);
    return s->canceled;
}

// A manual step that waits for confirmation goes on.
SSI_EXPORT void ICalibrationStepProxy_confirm(void* p) {
    Step* s = as<Step>(p);
    CalibrationFeature* f = featureOf(s);
    {
        std::lock_guard<std::mutex> g(f->m);
        if (s->state != CS_WaitForConfirm) { ssi_error("InvalidOperationException", "The step is not waiting for confirmation."); return; }
        s->confirmed = true;
    }
    f->changed.notify_all();
}

// A step in progress stops, and so does the run it belongs to.
SSI_EXPORT void ICalibrationStepProxy_cancel(void* p) {
    Step* s = as<Step>(p);
    CalibrationFeature* f = featureOf(s);
    {
        std::lock_guard<std::mutex> g(f->m);
        if (s->state != CS_Prepare && s->state != CS_WaitForConfirm && s->state != CS_Running) { ssi_error("InvalidOperationException", "The step is not in progress."); return; }
        s->canceled = true;
    }
    f->changed.notify_all();
}

SSI_EXPORT void ICalibrationStepProxy_reset(void* p) {
    Step* s = as<Step>(p);
    {
        std::lock_guard<std::mutex> g(featureOf(s)->m);
        if (s->state == CS_Prepare || s->state == CS_WaitForConfirm || s->state == CS_Running) { ssi_error("InvalidOperationException", "The step is in progress."); return; }
    }
    resetStep(s);
}

// Runs this step alone, as a run does.
SSI_EXPORT void ICalibrationStepProxy_runAction(void* p, void* parameters) {
    Step* s = as<Step>(p);
    CalibrationFeature* f = featureOf(s);
    if (!checkParameters(parameters) || !begin(f)) return;
    resetStep(s);
    bool complete = runStep(s);
    end(f);
    if (!complete) ssi_error("SsiException", "The calibration step was canceled.");
}

SSI_EXPORT void ICalibrationStepProxy_addCalibrationStateChangedListener(void* p, void* l) { as<Step>(p)->stateListeners.add(as<StateChangedListener>(l)); }
SSI_EXPORT void ICalibrationStepProxy_removeCalibrationStateChangedListener(void* p, void* l) { as<Step>(p)->stateListeners.remove(as<StateChangedListener>(l)); }
SSI_EXPORT void ICalibrationStepProxy_addCalibrationProgressListener(void* p, void* l) { as<Step>(p)->progressListeners.add(as<ProgressListener>(l)); }
SSI_EXPORT void ICalibrationStepProxy_removeCalibrationProgressListener(void* p, void* l) { as<Step>(p)->progressListeners.remove(as<ProgressListener>(l)); }

// ---------------------------------------------------------------- results
static CalibrationResult* findResult(ResultStep* s, int type) {
    for (CalibrationResult* r : s->results) if (r->type == type) return r;
    return nullptr;
}
SSI_EXPORT void* ICalibrationStepResultProxy_getCalibrationResults(void* p) {
    ResultStep* s = as<ResultStep>(p);
    std::lock_guard<std::mutex> g(featureOf(s)->m);
    PtrVec* v = new PtrVec;
    v->items.assign(s->results.begin(), s->results.end());
    return v;
}
SSI_EXPORT int ICalibrationStepResultProxy_hasCalibrationResult(void* p, int type) {
    ResultStep* s = as<ResultStep>(p);
    std::lock_guard<std::mutex> g(featureOf(s)->m);
    return findResult(s, type) != nullptr;
}
SSI_EXPORT void* ICalibrationStepResultProxy_getCalibrationResult(void* p, int type) {
    ResultStep* s = as<ResultStep>(p);
    std::lock_guard<std::mutex> g(featureOf(s)->m);
    CalibrationResult* r = findResult(s, type);
    if (!r) ssi_error("ArgumentException", "The step holds no result of type " + std::to_string(type) + ".");
    return r;
}

SSI_EXPORT void delete_ICalibrationResultProxy(void* p) { as<CalibrationResult>(p)->deleted = true; }
SSI_EXPORT int ICalibrationResultProxy_getCalibrationResultType(void* p) { return as<CalibrationResult>(p)->type; }
SSI_EXPORT void delete_IImuCenteringAlignmentErrorProxy(void* p) { as<ImuError>(p)->deleted = true; }
SSI_EXPORT void* IImuCenteringAlignmentErrorProxy_SWIGUpcast(void* p) { return p; }
SSI_EXPORT void* IImuCenteringAlignmentErrorProxy_getImuCenteringAlignmentError__SWIG_0(void* instrumentError) { return as<ImuError>(instrumentError); }
SSI_EXPORT void* IImuCenteringAlignmentErrorProxy_getImuCenteringAlignmentError__SWIG_1(void* calibrationResult) { return as<ImuError>(calibrationResult); }
SSI_EXPORT double IImuCenteringAlignmentErrorProxy_getYaw(void* p) { return as<ImuError>(p)->yaw; }
SSI_EXPORT double IImuCenteringAlignmentErrorProxy_getPitch(void* p) { return as<ImuError>(p)->pitch; }
SSI_EXPORT double IImuCenteringAlignmentErrorProxy_getRoll(void* p) { return as<ImuError>(p)->roll; }

// ---------------------------------------------------------------- parameters (owned by the caller)
SSI_EXPORT void delete_ICalibrationParameterProxy(void* p) { delete as<CalibrationParameter>(p); }
SSI_EXPORT void delete_ICalibrationParameterIgnoreWarningProxy(void* p) { delete as<CalibrationParameter>(p); }
SSI_EXPORT void delete_ICalibrationParameterReportFilePathProxy(void* p) { delete as<CalibrationParameter>(p); }
SSI_EXPORT int ICalibrationParameterProxy_getCalibrationParameterType(void* p) { return as<CalibrationParameter>(p)->type; }
SSI_EXPORT int ICalibrationParameterIgnoreWarningProxy_getCalibrationParameterType(void* p) { return as<CalibrationParameter>(p)->type; }
SSI_EXPORT int ICalibrationParameterReportFilePathProxy_getCalibrationParameterType(void* p) { return as<CalibrationParameter>(p)->type; }
SSI_EXPORT void* ICalibrationParameterProxy_getCalibrationParameterIgnoreWarning(void* p) { return as<IgnoreWarningParameter>(p); }
SSI_EXPORT void* ICalibrationParameterProxy_getCalibrationParameterReportFilePath(void* p) { return as<ReportFilePathParameter>(p); }
SSI_EXPORT int ICalibrationParameterIgnoreWarningProxy_getIgnore(void* p) { return as<IgnoreWarningParameter>(p)->ignore; }
SSI_EXPORT void ICalibrationParameterIgnoreWarningProxy_setIgnore(void* p, int ignore) { as<IgnoreWarningParameter>(p)->ignore = ignore != 0; }
SSI_EXPORT char* ICalibrationParameterReportFilePathProxy_getReportFilePath(void* p) { return dupstr(as<ReportFilePathParameter>(p)->path); }
SSI_EXPORT void ICalibrationParameterReportFilePathProxy_setReportFilePath(void* p, const char* path) { as<ReportFilePathParameter>(p)->path = str(path); }

// ---------------------------------------------------------------- vectors
SSI_PTR_VECTOR(CalibrationContainerVector)
SSI_PTR_VECTOR(ICalibrationStepVector)
SSI_PTR_VECTOR(ICalibrationResultVector)
SSI_FULL_PTR_VECTOR(ICalibrationParameterVector)
SSI_ENUM_VECTOR(CalibrationParameterTypeVector)
SSI_ENUM_VECTOR(CalibrationRequirementTypeVector)
SSI_ENUM_VECTOR(CorrectionValueTypeVector)

// ---------------------------------------------------------------- listener directors (base bodies do nothing)
SSI_EXPORT void* new_IActiveCalibrationChangedListenerProxy() { return new ActiveCalibrationListener; }
SSI_EXPORT void delete_IActiveCalibrationChangedListenerProxy(void* p) { as<ActiveCalibrationListener>(p)->deleted = true; }
SSI_EXPORT void IActiveCalibrationChangedListenerProxy_director_connect(void* p, void* d0) { as<ActiveCalibrationListener>(p)->callbacks = {d0}; }
SSI_EXPORT void IActiveCalibrationChangedListenerProxy_activeCalibrationTypeChanged(void* p, void* event) {}

SSI_EXPORT void* new_ICalibrationStepChangedListenerProxy() { return new StepChangedListener; }
SSI_EXPORT void delete_ICalibrationStepChangedListenerProxy(void* p) { as<StepChangedListener>(p)->deleted = true; }
SSI_EXPORT void ICalibrationStepChangedListenerProxy_director_connect(void* p, void* d0) { as<StepChangedListener>(p)->callbacks = {d0}; }
SSI_EXPORT void ICalibrationStepChangedListenerProxy_calibrationStepChanged(void* p, void* event) {}

SSI_EXPORT void* new_ICalibrationStateChangedListenerProxy() { return new StateChangedListener; }
SSI_EXPORT void delete_ICalibrationStateChangedListenerProxy(void* p) { as<StateChangedListener>(p)->deleted = true; }
SSI_EXPORT void ICalibrationStateChangedListenerProxy_director_connect(void* p, void* d0) { as<StateChangedListener>(p)->callbacks = {d0}; }
SSI_EXPORT void ICalibrationStateChangedListenerProxy_calibrationStateChanged(void* p, void* event) {}

SSI_EXPORT void* new_ICalibrationProgressListenerProxy() { return new ProgressListener; }
SSI_EXPORT void delete_ICalibrationProgressListenerProxy(void* p) { as<ProgressListener>(p)->deleted = true; }
SSI_EXPORT void ICalibrationProgressListenerProxy_director_connect(void* p, void* d0) { as<ProgressListener>(p)->callbacks = {d0}; }
SSI_EXPORT void ICalibrationProgressListenerProxy_onCalibrationProgressUpdate(void* p, void* progress) {}

// ---------------------------------------------------------------- event payloads
SSI_EXPORT void* new_CalibrationTypeEventProxy(int type) { CalibrationTypeEvent* e = new CalibrationTypeEvent; e->type = type; return e; }
SSI_EXPORT void delete_CalibrationTypeEventProxy(void* p) { delete as<CalibrationTypeEvent>(p); }
SSI_EXPORT int CalibrationTypeEventProxy_getCalibrationType(void* p) { return as<CalibrationTypeEvent>(p)->type; }
SSI_EXPORT void* new_CalibrationStepChangedEventProxy(void* step) { StepChangedEvent* e = new StepChangedEvent; e->step = as<Step>(step); return e; }
SSI_EXPORT void delete_CalibrationStepChangedEventProxy(void* p) { delete as<StepChangedEvent>(p); }
SSI_EXPORT void* CalibrationStepChangedEventProxy_getStep(void* p) { return as<StepChangedEvent>(p)->step; }
SSI_EXPORT void* new_CalibrationStateChangedEventProxy(int state) { StateChangedEvent* e = new StateChangedEvent; e->state = state; return e; }
SSI_EXPORT void delete_CalibrationStateChangedEventProxy(void* p) { delete as<StateChangedEvent>(p); }
SSI_EXPORT int CalibrationStateChangedEventProxy_getState(void* p) { return as<StateChangedEvent>(p)->state; }
SSI_EXPORT void* new_CalibrationProgressProxy(int progress) { ProgressEvent* e = new ProgressEvent; e->progress = progress; return e; }
SSI_EXPORT void delete_CalibrationProgressProxy(void* p) { delete as<ProgressEvent>(p); }
SSI_EXPORT int CalibrationProgressProxy_getProgress(void* p) { return as<ProgressEvent>(p)->progress; }

// ---------------------------------------------------------------- correction values
// The corrections the instrument applies: the IMU centering alignment error of the last tilt calibration.
namespace { struct CorrectionValuesFeature : Feature {}; }
static Feature* makeCorrectionValues(Sensor*) { return new CorrectionValuesFeature; }
static FeatureMaker regCorrectionValues(SsiInterfaceTypeProxy::IT_SsiCorrectionValues, makeCorrectionValues);

SSI_EXPORT void* ISsiCorrectionValuesProxy_getSsiCorrectionValues(void* p) { return as<CorrectionValuesFeature>(p); }
SSI_EXPORT void* ISsiCorrectionValuesProxy_SWIGUpcast(void* p) { return p; }
SSI_EXPORT void delete_ISsiCorrectionValuesProxy(void* p) { as<CorrectionValuesFeature>(p)->deleted = true; }
SSI_EXPORT int ISsiCorrectionValuesProxy_isSupported(void* p, int type) { return type == CorrectionValueTypeProxy::IT_ImuCenteringAlignmentError; }
SSI_EXPORT void* ISsiCorrectionValuesProxy_getError(void* p, int type) {
    if (type != CorrectionValueTypeProxy::IT_ImuCenteringAlignmentError) {
        ssi_error("NotSupportedException", "The instrument has no correction value of type " + std::to_string(type) + ".");
        return nullptr;
    }
    CalibrationFeature* calibration = as<CalibrationFeature>(as<CorrectionValuesFeature>(p)->sensor->feature(SsiInterfaceTypeProxy::IT_SsiCalibration));
    std::lock_guard<std::mutex> g(calibration->m);
    if (!calibration->lastTilt) ssi_error("InvalidOperationException", "No tilt calibration has been completed yet.");
    return calibration->lastTilt;
}
