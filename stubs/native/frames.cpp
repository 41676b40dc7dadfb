// Stand-in for the native instrument library BrimetoSsiCommon: the scan frames that a derived driver hands out (rectangular, polygonal, planar, dome, ring, full), HaVaAngles and its vector, and the streaming-state listener and event.
#include "ssi.h"
#include <cmath>

namespace {
const double PI = 3.14159265358979323846;
const double TWO_PI = 2 * PI;
// The value of an angle that is not set (BrimetoSsiCommon.INVALID_RADIAN).
const double INVALID_RADIAN = -9999.0;

double normalized(double angle) {
    if (angle == INVALID_RADIAN) return angle;
    double r = std::fmod(angle, TWO_PI);
    return r < 0 ? r + TWO_PI : r;
}

// A horizontal and a vertical angle in radians; both unset when empty.
struct HaVa : Obj {
    double h = INVALID_RADIAN, v = INVALID_RADIAN;
    HaVa() {}
    HaVa(double h, double v) : h(h), v(v) {}
    bool empty() const { return h == INVALID_RADIAN && v == INVALID_RADIAN; }
    bool operator==(const HaVa& o) const { return h == o.h && v == o.v; }
};

// A vector of HaVaAngles values, as the binding's std::vector<HaVaAngles>: Add, Insert, setitem and
// the range functions copy the values in, and the vector owns its elements. getitem hands out the
// element the vector holds (its address stays the same until the element is removed or the vector is
// deleted), which the binding wraps without owning it; getitemcopy hands out a fresh copy that the
// binding owns. Contains, IndexOf and Remove compare values.
struct HaVaVec : Obj {
    std::vector<HaVa*> items;
    HaVaVec() {}
    HaVaVec(const HaVaVec&) = delete;
    ~HaVaVec() { for (HaVa* a : items) delete a; }
    void add(const HaVa& a) { items.push_back(new HaVa(a.h, a.v)); }
    bool range(int index, int count) const {
        if (index < 0 || count < 0 || index + count > (int)items.size()) { ssi_error("ArgumentOutOfRangeException", "index"); return false; }
        return true;
    }
    int find(const HaVa& a) const {
        for (size_t i = 0; i < items.size(); ++i) if (*items[i] == a) return (int)i;
        return -1;
    }
};

const HaVa* value(void* p) {
    const HaVa* a = as<HaVa>(p);
    if (!a) ssi_error("ArgumentException", "The HaVaAngles value is null.");
    return a;
}
const HaVaVec* values(void* p) {
    const HaVaVec* v = as<HaVaVec>(p);
    if (!v) ssi_error("ArgumentException", "The HaVaAngles vector is null.");
    return v;
}

// One frame object serves every view of the binding (frame, its type's view, bounds, vertical
// limits); the downcast exports match on `type`. Angles are radians: horizontal clockwise,
// vertical from the zenith.
struct Frame : Obj {
    int type;
    HaVa upperLeft{0, 0}, lowerRight{0, 0};                 // rectangular types
    std::vector<HaVa> vertices;                              // polygonal and planar
    double verticalAngle = 0;                                // dome: from the zenith down to this angle
    double startVerticalAngle = 0, stopVerticalAngle = 0;    // ring: the band between both
    Frame* bounding = nullptr;                               // made by getBoundingFrame, owned here

    explicit Frame(int type) : type(type) {}
    Frame(const Frame& o) : Obj(), type(o.type), upperLeft(o.upperLeft.h, o.upperLeft.v), lowerRight(o.lowerRight.h, o.lowerRight.v),
        vertices(o.vertices), verticalAngle(o.verticalAngle), startVerticalAngle(o.startVerticalAngle), stopVerticalAngle(o.stopVerticalAngle) {}
    Frame& operator=(const Frame&) = delete;
    ~Frame() { delete bounding; }

    bool rectangular() const { return type == FrameTypeProxy::FT_Rectangular || type == FrameTypeProxy::FT_RectangularHorizontalComplementary; }
    bool polygonal() const { return type == FrameTypeProxy::FT_Polygonal || type == FrameTypeProxy::FT_Planar; }

    bool operator==(const Frame& o) const {
        return type == o.type && upperLeft == o.upperLeft && lowerRight == o.lowerRight && vertices == o.vertices
            && verticalAngle == o.verticalAngle && startVerticalAngle == o.startVerticalAngle && stopVerticalAngle == o.stopVerticalAngle;
    }

    // The horizontal extent (from `left` clockwise over `span`) and the vertical extent (`top` to
    // `bottom`) of the geometry; false for a polygon without vertices.
    bool extent(double& left, double& span, double& top, double& bottom) const {
        left = 0; span = TWO_PI; top = 0; bottom = PI;
        if (rectangular()) {
            double d = lowerRight.h - upperLeft.h;
            if (d < 0) d += TWO_PI;
            bool complementary = type == FrameTypeProxy::FT_RectangularHorizontalComplementary;
            // The complementary rectangle covers the rest of the circle, from the right corner round to the left one.
            left = complementary ? lowerRight.h : upperLeft.h;
            span = complementary ? TWO_PI - d : d;
            top = std::min(upperLeft.v, lowerRight.v);
            bottom = std::max(upperLeft.v, lowerRight.v);
        } else if (polygonal()) {
            if (vertices.empty()) return false;
            // The smallest arc holding every vertex starts after the largest gap between neighbours.
            std::vector<double> hs;
            for (const HaVa& a : vertices) hs.push_back(normalized(a.h));
            std::sort(hs.begin(), hs.end());
            double gap = hs.front() + TWO_PI - hs.back();
            left = hs.front();
            for (size_t i = 1; i < hs.size(); ++i)
                if (hs[i] - hs[i - 1] > gap) { gap = hs[i] - hs[i - 1]; left = hs[i]; }
            span = TWO_PI - gap;
            top = bottom = vertices.front().v;
            for (const HaVa& a : vertices) { top = std::min(top, a.v); bottom = std::max(bottom, a.v); }
        } else if (type == FrameTypeProxy::FT_Dome) {
            bottom = verticalAngle;
        } else if (type == FrameTypeProxy::FT_Ring) {
            top = std::min(startVerticalAngle, stopVerticalAngle);
            bottom = std::max(startVerticalAngle, stopVerticalAngle);
        }
        return true;
    }

    // A rectangle is its own bounding frame; any other frame, the horizontally complementary
    // rectangle included, keeps one rectangle that follows its geometry.
    Frame* boundingFrame() {
        if (type == FrameTypeProxy::FT_Rectangular) return this;
        double left, span, top, bottom;
        if (!extent(left, span, top, bottom)) return nullptr;
        if (!bounding) bounding = new Frame(FrameTypeProxy::FT_Rectangular);
        bounding->upperLeft = HaVa(left, top);
        // A full circle keeps its right corner one turn on, so that its span stays 2 pi.
        bounding->lowerRight = HaVa(span >= TWO_PI ? left + TWO_PI : normalized(left + span), bottom);
        return bounding;
    }
};

Frame* frame(void* p, bool matches) { Frame* f = as<Frame>(p); return f && matches ? f : nullptr; }

// The listener a derived driver registers for streaming-state changes; callback 0: streamingStateChanged.
struct StreamingListener : Director {};
struct StreamingEvent : Obj { int state = 0; };
typedef void (*StreamingStateChangedCallback)(void*, void*);
}

// Plays the native side of a derived driver, which hands out the frames of its instrument: makes a
// new frame of the given FrameTypeProxy type (angles zero, no vertices) owned by the caller. Not
// part of the library's binding; tests declare it themselves.
SSI_EXPORT void* SimulatedCreateFrame(int frameType) {
    if (frameType < FrameTypeProxy::FT_Rectangular || frameType > FrameTypeProxy::FT_Planar) {
        ssi_error("ArgumentException", "Unknown frame type " + std::to_string(frameType) + ".");
        return nullptr;
    }
    return new Frame(frameType);
}

// Plays the native side of a derived driver whose instrument changes its streaming state: tells the
// given listener the new StreamingStateProxy state. Not part of the library's binding; tests
// declare it themselves.
SSI_EXPORT void SimulatedRaiseStreamingState(void* listener, int state) {
    StreamingListener* l = as<StreamingListener>(listener);
    if (!l || l->deleted) return;
    StreamingEvent event;
    event.state = state;
    if (StreamingStateChangedCallback d = l->cb<StreamingStateChangedCallback>(0)) d(l, &event);
}

SSI_EXPORT double INVALID_RADIAN_get() { return INVALID_RADIAN; }

// ---------------------------------------------------------------- IFrameProxy and its views
SSI_EXPORT void delete_IFrameProxy(void* p) { delete as<Frame>(p); }
SSI_EXPORT void delete_IFrameRectangularProxy(void* p) { delete as<Frame>(p); }
SSI_EXPORT void delete_IFramePolygonalProxy(void* p) { delete as<Frame>(p); }
SSI_EXPORT void delete_IFramePlanarProxy(void* p) { delete as<Frame>(p); }
SSI_EXPORT void delete_IFrameDomeProxy(void* p) { delete as<Frame>(p); }
SSI_EXPORT void delete_IFrameRingProxy(void* p) { delete as<Frame>(p); }
SSI_EXPORT void delete_IFrameFullProxy(void* p) { delete as<Frame>(p); }
SSI_EXPORT void delete_IFrameBoundsProxy(void* p) { delete as<Frame>(p); }
SSI_EXPORT void delete_IFrameVerticalLimitsProxy(void* p) { delete as<Frame>(p); }
SSI_EXPORT void* IFrameRectangularProxy_SWIGUpcast(void* p) { return p; }
SSI_EXPORT void* IFramePolygonalProxy_SWIGUpcast(void* p) { return p; }
SSI_EXPORT void* IFramePlanarProxy_SWIGUpcast(void* p) { return p; }
SSI_EXPORT void* IFrameDomeProxy_SWIGUpcast(void* p) { return p; }
SSI_EXPORT void* IFrameRingProxy_SWIGUpcast(void* p) { return p; }
SSI_EXPORT void* IFrameFullProxy_SWIGUpcast(void* p) { return p; }

SSI_EXPORT int IFrameProxy_getFrameType(void* p) { return as<Frame>(p)->type; }
SSI_EXPORT void* IFrameProxy_clone(void* p) { return new Frame(*as<Frame>(p)); }
SSI_EXPORT int IFrameProxy_equals(void* p, void* other) {
    Frame* o = as<Frame>(other);
    return o && *as<Frame>(p) == *o;
}
SSI_EXPORT void* IFrameProxy_getFrameBounds(void* iObj) { return frame(iObj, true); }
SSI_EXPORT void* IFrameProxy_getFrameVerticalLimits(void* iObj) { return frame(iObj, true); }
SSI_EXPORT void* IFrameProxy_getFrameRectangular(void* iObj) { Frame* f = as<Frame>(iObj); return frame(iObj, f && f->rectangular()); }
SSI_EXPORT void* IFrameProxy_getFramePolygonal(void* iObj) { Frame* f = as<Frame>(iObj); return frame(iObj, f && f->polygonal()); }
SSI_EXPORT void* IFrameProxy_getFramePlanar(void* iObj) { Frame* f = as<Frame>(iObj); return frame(iObj, f && f->type == FrameTypeProxy::FT_Planar); }
SSI_EXPORT void* IFrameProxy_getFrameDome(void* iObj) { Frame* f = as<Frame>(iObj); return frame(iObj, f && f->type == FrameTypeProxy::FT_Dome); }
SSI_EXPORT void* IFrameProxy_getFrameRing(void* iObj) { Frame* f = as<Frame>(iObj); return frame(iObj, f && f->type == FrameTypeProxy::FT_Ring); }
SSI_EXPORT void* IFrameProxy_getFrameFull(void* iObj) { Frame* f = as<Frame>(iObj); return frame(iObj, f && f->type == FrameTypeProxy::FT_Full); }

SSI_EXPORT void* IFrameBoundsProxy_getBoundingFrame(void* p) { return as<Frame>(p)->boundingFrame(); }
SSI_EXPORT double IFrameBoundsProxy_getHorizontalSpan(void* p) {
    double left, span, top, bottom;
    return as<Frame>(p)->extent(left, span, top, bottom) ? span : 0;
}
SSI_EXPORT double IFrameBoundsProxy_getVerticalSpan(void* p) {
    double left, span, top, bottom;
    return as<Frame>(p)->extent(left, span, top, bottom) ? bottom - top : 0;
}
SSI_EXPORT double IFrameVerticalLimitsProxy_getVerticalLimitMin(void* p) {
    double left, span, top, bottom;
    return as<Frame>(p)->extent(left, span, top, bottom) ? top : INVALID_RADIAN;
}
SSI_EXPORT double IFrameVerticalLimitsProxy_getVerticalLimitMax(void* p) {
    double left, span, top, bottom;
    return as<Frame>(p)->extent(left, span, top, bottom) ? bottom : INVALID_RADIAN;
}

// The corners belong to the frame; the binding wraps them without owning them.
SSI_EXPORT void* IFrameRectangularProxy_getUpperLeftCorner(void* p) { return &as<Frame>(p)->upperLeft; }
SSI_EXPORT void* IFrameRectangularProxy_getLowerRightCorner(void* p) { return &as<Frame>(p)->lowerRight; }
// Either pair of opposite corners: the first gives the left side, the second the right side, and the
// upper corner is the one nearer the zenith.
SSI_EXPORT void IFrameRectangularProxy_setOppositeCorners(void* p, void* upperLeft, void* lowerRight) {
    const HaVa* a = value(upperLeft);
    const HaVa* b = a ? value(lowerRight) : nullptr;
    if (!b) return;
    Frame* f = as<Frame>(p);
    f->upperLeft = HaVa(a->h, std::min(a->v, b->v));
    f->lowerRight = HaVa(b->h, std::max(a->v, b->v));
}

// A new vector holding copies of the vertices, owned by the caller.
SSI_EXPORT void* IFramePolygonalProxy_getVertexList(void* p) {
    HaVaVec* r = new HaVaVec;
    for (const HaVa& a : as<Frame>(p)->vertices) r->add(a);
    return r;
}
SSI_EXPORT void IFramePolygonalProxy_setVertexList(void* p, void* vertexList) {
    const HaVaVec* v = values(vertexList);
    if (!v) return;
    Frame* f = as<Frame>(p);
    f->vertices.clear();
    for (const HaVa* a : v->items) f->vertices.emplace_back(a->h, a->v);
}

SSI_EXPORT double IFrameDomeProxy_getVerticalAngle(void* p) { return as<Frame>(p)->verticalAngle; }
SSI_EXPORT void IFrameDomeProxy_setVerticalAngle(void* p, double angle) { as<Frame>(p)->verticalAngle = angle; }
SSI_EXPORT double IFrameRingProxy_getStartVerticalAngle(void* p) { return as<Frame>(p)->startVerticalAngle; }
SSI_EXPORT void IFrameRingProxy_setStartVerticalAngle(void* p, double angle) { as<Frame>(p)->startVerticalAngle = angle; }
SSI_EXPORT double IFrameRingProxy_getStopVerticalAngle(void* p) { return as<Frame>(p)->stopVerticalAngle; }
SSI_EXPORT void IFrameRingProxy_setStopVerticalAngle(void* p, double angle) { as<Frame>(p)->stopVerticalAngle = angle; }

// ---------------------------------------------------------------- HaVaAnglesProxy
SSI_EXPORT void* new_HaVaAnglesProxy__SWIG_0() { return new HaVa; }
SSI_EXPORT void* new_HaVaAnglesProxy__SWIG_1(void* other) { const HaVa* a = value(other); return a ? new HaVa(a->h, a->v) : nullptr; }
SSI_EXPORT void* new_HaVaAnglesProxy__SWIG_2(double horizontalAngle, double verticalAngle) { return new HaVa(horizontalAngle, verticalAngle); }
SSI_EXPORT void delete_HaVaAnglesProxy(void* p) { delete as<HaVa>(p); }
SSI_EXPORT double HaVaAnglesProxy_getHorizontalAngle(void* p) { return as<HaVa>(p)->h; }
SSI_EXPORT void HaVaAnglesProxy_setHorizontalAngle(void* p, double angle) { as<HaVa>(p)->h = angle; }
SSI_EXPORT double HaVaAnglesProxy_getVerticalAngle(void* p) { return as<HaVa>(p)->v; }
SSI_EXPORT void HaVaAnglesProxy_setVerticalAngle(void* p, double angle) { as<HaVa>(p)->v = angle; }
SSI_EXPORT int HaVaAnglesProxy_isEmpty(void* p) { return as<HaVa>(p)->empty(); }
SSI_EXPORT double HaVaAnglesProxy_getNormalizedRadianAngle(double angle) { return normalized(angle); }
// The sum of both pairs, each angle normalized to [0, 2 pi); empty when either pair is empty.
SSI_EXPORT void* HaVaAnglesProxy_add__SWIG_0(void* angles, double horizontalAngle, double verticalAngle) {
    const HaVa* a = value(angles);
    if (!a) return nullptr;
    return a->empty() ? new HaVa : new HaVa(normalized(a->h + horizontalAngle), normalized(a->v + verticalAngle));
}
SSI_EXPORT void* HaVaAnglesProxy_add__SWIG_1(void* angles, void* angles2) {
    const HaVa* b = value(angles2);
    if (!b) return nullptr;
    return b->empty() ? new HaVa : HaVaAnglesProxy_add__SWIG_0(angles, b->h, b->v);
}
// A new copy. The binding wraps it without owning it, so nothing frees it (as in the binding it stands in for).
SSI_EXPORT void* HaVaAnglesProxy_clone(void* p) { const HaVa* a = as<HaVa>(p); return new HaVa(a->h, a->v); }

// ---------------------------------------------------------------- HaVaAnglesVector (see HaVaVec)
SSI_EXPORT void* new_HaVaAnglesVector__SWIG_0() { return new HaVaVec; }
SSI_EXPORT void* new_HaVaAnglesVector__SWIG_1(void* other) {
    const HaVaVec* o = values(other);
    if (!o) return nullptr;
    HaVaVec* r = new HaVaVec;
    for (const HaVa* a : o->items) r->add(*a);
    return r;
}
SSI_EXPORT void* new_HaVaAnglesVector__SWIG_2(int capacity) {
    if (capacity < 0) { ssi_error("ArgumentOutOfRangeException", "capacity"); return nullptr; }
    HaVaVec* r = new HaVaVec;
    r->items.reserve(capacity);
    return r;
}
SSI_EXPORT void delete_HaVaAnglesVector(void* p) { delete as<HaVaVec>(p); }
SSI_EXPORT uint32_t HaVaAnglesVector_size(void* p) { return (uint32_t)as<HaVaVec>(p)->items.size(); }
SSI_EXPORT uint32_t HaVaAnglesVector_capacity(void* p) { return (uint32_t)as<HaVaVec>(p)->items.capacity(); }
SSI_EXPORT void HaVaAnglesVector_reserve(void* p, uint32_t n) { as<HaVaVec>(p)->items.reserve(n); }
SSI_EXPORT void HaVaAnglesVector_Clear(void* p) {
    HaVaVec* v = as<HaVaVec>(p);
    for (HaVa* a : v->items) delete a;
    v->items.clear();
}
SSI_EXPORT void HaVaAnglesVector_Add(void* p, void* x) { if (const HaVa* a = value(x)) as<HaVaVec>(p)->add(*a); }
SSI_EXPORT void* HaVaAnglesVector_getitem(void* p, int index) {
    HaVaVec* v = as<HaVaVec>(p);
    return v->range(index, 1) ? v->items[index] : nullptr;
}
SSI_EXPORT void* HaVaAnglesVector_getitemcopy(void* p, int index) {
    const HaVa* a = static_cast<const HaVa*>(HaVaAnglesVector_getitem(p, index));
    return a ? new HaVa(a->h, a->v) : nullptr;
}
SSI_EXPORT void HaVaAnglesVector_setitem(void* p, int index, void* x) {
    HaVaVec* v = as<HaVaVec>(p);
    const HaVa* a = value(x);
    if (a && v->range(index, 1)) *v->items[index] = HaVa(a->h, a->v);
}
SSI_EXPORT void HaVaAnglesVector_AddRange(void* p, void* values_) {
    const HaVaVec* w = values(values_);
    if (!w) return;
    HaVaVec* v = as<HaVaVec>(p);
    size_t n = w->items.size();   // the same vector may be added to itself
    for (size_t i = 0; i < n; ++i) v->add(*w->items[i]);
}
SSI_EXPORT void* HaVaAnglesVector_GetRange(void* p, int index, int count) {
    HaVaVec* v = as<HaVaVec>(p);
    if (!v->range(index, count)) return nullptr;
    HaVaVec* r = new HaVaVec;
    for (int i = index; i < index + count; ++i) r->add(*v->items[i]);
    return r;
}
SSI_EXPORT void HaVaAnglesVector_Insert(void* p, int index, void* x) {
    HaVaVec* v = as<HaVaVec>(p);
    const HaVa* a = value(x);
    if (a && v->range(index, 0)) v->items.insert(v->items.begin() + index, new HaVa(a->h, a->v));
}
SSI_EXPORT void HaVaAnglesVector_InsertRange(void* p, int index, void* values_) {
    HaVaVec* v = as<HaVaVec>(p);
    const HaVaVec* w = values(values_);
    if (!w || !v->range(index, 0)) return;
    std::vector<HaVa*> copies;
    for (const HaVa* a : w->items) copies.push_back(new HaVa(a->h, a->v));
    v->items.insert(v->items.begin() + index, copies.begin(), copies.end());
}
SSI_EXPORT void HaVaAnglesVector_RemoveAt(void* p, int index) {
    HaVaVec* v = as<HaVaVec>(p);
    if (!v->range(index, 1)) return;
    delete v->items[index];
    v->items.erase(v->items.begin() + index);
}
SSI_EXPORT void HaVaAnglesVector_RemoveRange(void* p, int index, int count) {
    HaVaVec* v = as<HaVaVec>(p);
    if (!v->range(index, count)) return;
    for (int i = index; i < index + count; ++i) delete v->items[i];
    v->items.erase(v->items.begin() + index, v->items.begin() + index + count);
}
SSI_EXPORT void* HaVaAnglesVector_Repeat(void* x, int count) {
    const HaVa* a = value(x);
    if (!a) return nullptr;
    if (count < 0) { ssi_error("ArgumentOutOfRangeException", "count"); return nullptr; }
    HaVaVec* r = new HaVaVec;
    for (int i = 0; i < count; ++i) r->add(*a);
    return r;
}
SSI_EXPORT void HaVaAnglesVector_Reverse__SWIG_0(void* p) { HaVaVec* v = as<HaVaVec>(p); std::reverse(v->items.begin(), v->items.end()); }
SSI_EXPORT void HaVaAnglesVector_Reverse__SWIG_1(void* p, int index, int count) {
    HaVaVec* v = as<HaVaVec>(p);
    if (v->range(index, count)) std::reverse(v->items.begin() + index, v->items.begin() + index + count);
}
SSI_EXPORT void HaVaAnglesVector_SetRange(void* p, int index, void* values_) {
    HaVaVec* v = as<HaVaVec>(p);
    const HaVaVec* w = values(values_);
    if (!w || !v->range(index, (int)w->items.size())) return;
    std::vector<HaVa> copies;   // read first: the same vector may be set into itself
    for (const HaVa* a : w->items) copies.emplace_back(a->h, a->v);
    for (size_t i = 0; i < copies.size(); ++i) *v->items[index + i] = copies[i];
}
SSI_EXPORT int HaVaAnglesVector_Contains(void* p, void* x) { const HaVa* a = value(x); return a && as<HaVaVec>(p)->find(*a) >= 0; }
SSI_EXPORT int HaVaAnglesVector_IndexOf(void* p, void* x) { const HaVa* a = value(x); return a ? as<HaVaVec>(p)->find(*a) : -1; }
SSI_EXPORT int HaVaAnglesVector_LastIndexOf(void* p, void* x) {
    const HaVa* a = value(x);
    if (!a) return -1;
    HaVaVec* v = as<HaVaVec>(p);
    for (int i = (int)v->items.size() - 1; i >= 0; --i) if (*v->items[i] == *a) return i;
    return -1;
}
SSI_EXPORT int HaVaAnglesVector_Remove(void* p, void* x) {
    const HaVa* a = value(x);
    HaVaVec* v = as<HaVaVec>(p);
    int i = a ? v->find(*a) : -1;
    if (i < 0) return 0;
    delete v->items[i];
    v->items.erase(v->items.begin() + i);
    return 1;
}

// ---------------------------------------------------------------- streaming state
SSI_EXPORT void* new_IStreamingStateChangedListenerProxy() { return new StreamingListener; }
SSI_EXPORT void delete_IStreamingStateChangedListenerProxy(void* p) { as<StreamingListener>(p)->deleted = true; }
SSI_EXPORT void IStreamingStateChangedListenerProxy_director_connect(void* p, void* d0) { as<StreamingListener>(p)->callbacks = {d0}; }
// The plain base behaviour: a listener that does not override it ignores the change.
SSI_EXPORT void IStreamingStateChangedListenerProxy_streamingStateChanged(void* p, void* event) {}

SSI_EXPORT void* new_StreamingStateChangedEventProxy(int streamingState) { StreamingEvent* e = new StreamingEvent; e->state = streamingState; return e; }
SSI_EXPORT void delete_StreamingStateChangedEventProxy(void* p) { delete as<StreamingEvent>(p); }
SSI_EXPORT int StreamingStateChangedEventProxy_getStreamingState(void* p) { return as<StreamingEvent>(p)->state; }
