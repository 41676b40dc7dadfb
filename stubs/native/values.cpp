// Stand-in for the native instrument library BrimetoSsiCommon: the binding's own value types (points, spherical angles, colour and luminance models, time estimates, VectorDouble), each storing and returning its values.
#include "ssi.h"
#include <cmath>

namespace {
const double TWO_PI = 2 * 3.14159265358979323846;
double normalized(double angle) { double r = std::fmod(angle, TWO_PI); return r < 0 ? r + TWO_PI : r; }

// The interfaces are plain objects too (new_I2DPointProxy and the like make one); the static
// getX exports cast to the derived type and give null when the object is not one.
struct Point2D : Obj {};
struct Point3D : Point2D {};
struct Cartesian2D : Point2D { double x = 0, y = 0; };
struct Cartesian3D : Cartesian2D { double z = 0; };
struct Spherical3D : Point3D { double horizontalAngle = 0, verticalAngle = 0, slopeDistance = 0; };
struct Color : Obj {};
struct RGBColor : Color { uint8_t red = 0, green = 0, blue = 0; };
struct Luminance : Obj {};
struct OneByteLuminance : Luminance { uint8_t value = 0; };
struct SphericalAngles : Obj { double horizontalAngle = 0, verticalAngle = 0; bool valid = false; };
struct TimeEstimate : Obj { uint32_t elapsed = 0, remaining = 0, predicted = 0; };
struct DoubleVec : Obj {
    std::vector<double> items;
    bool range(int index, int count) const {
        if (index < 0 || count < 0 || index + count > (int)items.size()) { ssi_error("ArgumentOutOfRangeException", "index"); return false; }
        return true;
    }
};

template <class T> T* arg(void* p, const char* what) {
    T* o = as<T>(p);
    if (!o) ssi_error("ArgumentException", std::string("The ") + what + " is null.");
    return o;
}
}

// ---------------------------------------------------------------- points
SSI_EXPORT void* new_I2DPointProxy() { return new Point2D; }
SSI_EXPORT void delete_I2DPointProxy(void* p) { delete as<Point2D>(p); }
SSI_EXPORT void* I2DPointProxy_getCartesian2DPoint(void* p) { return as<Cartesian2D>(p); }
// No stand-in point carries a luminance or a colour of its own, so these casts give null.
SSI_EXPORT void* I2DPointProxy_getLuminance(void* p) { return as<Luminance>(p); }
SSI_EXPORT void* I2DPointProxy_getColor(void* p) { return as<Color>(p); }

SSI_EXPORT void* new_I3DPointProxy() { return new Point3D; }
SSI_EXPORT void delete_I3DPointProxy(void* p) { delete as<Point2D>(p); }
SSI_EXPORT void* I3DPointProxy_SWIGUpcast(void* p) { return p; }
SSI_EXPORT void* I3DPointProxy_getCartesian3DPoint(void* p) { return as<Cartesian3D>(p); }
SSI_EXPORT void* I3DPointProxy_getSpherical3DPoint(void* p) { return as<Spherical3D>(p); }

SSI_EXPORT void* new_Cartesian2DPointProxy__SWIG_0(double x, double y) { Cartesian2D* c = new Cartesian2D; c->x = x; c->y = y; return c; }
SSI_EXPORT void* new_Cartesian2DPointProxy__SWIG_1(void* other) {
    Cartesian2D* o = arg<Cartesian2D>(other, "point");
    return o ? new_Cartesian2DPointProxy__SWIG_0(o->x, o->y) : nullptr;
}
SSI_EXPORT void delete_Cartesian2DPointProxy(void* p) { delete as<Point2D>(p); }
SSI_EXPORT void* Cartesian2DPointProxy_SWIGUpcast(void* p) { return p; }
SSI_EXPORT double Cartesian2DPointProxy_getX(void* p) { return as<Cartesian2D>(p)->x; }
SSI_EXPORT void Cartesian2DPointProxy_setX(void* p, double x) { as<Cartesian2D>(p)->x = x; }
SSI_EXPORT double Cartesian2DPointProxy_getY(void* p) { return as<Cartesian2D>(p)->y; }
SSI_EXPORT void Cartesian2DPointProxy_setY(void* p, double y) { as<Cartesian2D>(p)->y = y; }

SSI_EXPORT void* new_Cartesian3DPointProxy__SWIG_0(double x, double y, double z) { Cartesian3D* c = new Cartesian3D; c->x = x; c->y = y; c->z = z; return c; }
SSI_EXPORT void* new_Cartesian3DPointProxy__SWIG_1(void* other) {
    Cartesian3D* o = arg<Cartesian3D>(other, "point");
    return o ? new_Cartesian3DPointProxy__SWIG_0(o->x, o->y, o->z) : nullptr;
}
SSI_EXPORT void delete_Cartesian3DPointProxy(void* p) { delete as<Point2D>(p); }
SSI_EXPORT void* Cartesian3DPointProxy_SWIGUpcast(void* p) { return p; }
SSI_EXPORT double Cartesian3DPointProxy_getZ(void* p) { return as<Cartesian3D>(p)->z; }
SSI_EXPORT void Cartesian3DPointProxy_setZ(void* p, double z) { as<Cartesian3D>(p)->z = z; }

SSI_EXPORT void* new_Spherical3DPointProxy(double horizontalAngle, double verticalAngle, double slopeDistance) {
    Spherical3D* s = new Spherical3D;
    s->horizontalAngle = horizontalAngle; s->verticalAngle = verticalAngle; s->slopeDistance = slopeDistance;
    return s;
}
SSI_EXPORT void delete_Spherical3DPointProxy(void* p) { delete as<Point2D>(p); }
SSI_EXPORT void* Spherical3DPointProxy_SWIGUpcast(void* p) { return p; }
SSI_EXPORT double Spherical3DPointProxy_getHorizontalAngle(void* p) { return as<Spherical3D>(p)->horizontalAngle; }
SSI_EXPORT void Spherical3DPointProxy_setHorizontalAngle(void* p, double v) { as<Spherical3D>(p)->horizontalAngle = v; }
SSI_EXPORT double Spherical3DPointProxy_getVerticalAngle(void* p) { return as<Spherical3D>(p)->verticalAngle; }
SSI_EXPORT void Spherical3DPointProxy_setVerticalAngle(void* p, double v) { as<Spherical3D>(p)->verticalAngle = v; }
SSI_EXPORT double Spherical3DPointProxy_getSlopeDistance(void* p) { return as<Spherical3D>(p)->slopeDistance; }
SSI_EXPORT void Spherical3DPointProxy_setSlopeDistance(void* p, double v) { as<Spherical3D>(p)->slopeDistance = v; }

// ---------------------------------------------------------------- spherical angles
SSI_EXPORT void* new_SphericalAnglesProxy__SWIG_0(double horizontalAngle, double verticalAngle) {
    SphericalAngles* a = new SphericalAngles;
    a->horizontalAngle = horizontalAngle; a->verticalAngle = verticalAngle; a->valid = true;
    return a;
}
SSI_EXPORT void* new_SphericalAnglesProxy__SWIG_1() { return new SphericalAngles; }
SSI_EXPORT void* new_SphericalAnglesProxy__SWIG_2(void* copyMe) {
    SphericalAngles* o = arg<SphericalAngles>(copyMe, "spherical angles value");
    return o ? new SphericalAngles(*o) : nullptr;
}
SSI_EXPORT void delete_SphericalAnglesProxy(void* p) { delete as<SphericalAngles>(p); }
SSI_EXPORT double SphericalAnglesProxy_getHorizontalAngle(void* p) { return as<SphericalAngles>(p)->horizontalAngle; }
SSI_EXPORT double SphericalAnglesProxy_getVerticalAngle(void* p) { return as<SphericalAngles>(p)->verticalAngle; }
SSI_EXPORT int SphericalAnglesProxy_isValid(void* p) { return as<SphericalAngles>(p)->valid; }
SSI_EXPORT void SphericalAnglesProxy_invalidate(void* p) { as<SphericalAngles>(p)->valid = false; }
// Turns the angles in place by the offsets, each normalized to [0, 2 pi).
SSI_EXPORT void SphericalAnglesProxy_add(void* p, double horizontalOffset, double verticalOffset) {
    SphericalAngles* a = as<SphericalAngles>(p);
    a->horizontalAngle = normalized(a->horizontalAngle + horizontalOffset);
    a->verticalAngle = normalized(a->verticalAngle + verticalOffset);
}

// ---------------------------------------------------------------- colour
SSI_EXPORT void* new_IColorProxy() { return new Color; }
SSI_EXPORT void delete_IColorProxy(void* p) { delete as<Color>(p); }
SSI_EXPORT void* IColorProxy_getRGBColorModel(void* p) { return as<RGBColor>(p); }

SSI_EXPORT void* new_RGBColorModelProxy(uint8_t red, uint8_t green, uint8_t blue) {
    RGBColor* c = new RGBColor;
    c->red = red; c->green = green; c->blue = blue;
    return c;
}
SSI_EXPORT void delete_IRGBColorModelProxy(void* p) { delete as<Color>(p); }
SSI_EXPORT void delete_RGBColorModelProxy(void* p) { delete as<Color>(p); }
SSI_EXPORT void* IRGBColorModelProxy_SWIGUpcast(void* p) { return p; }
SSI_EXPORT void* RGBColorModelProxy_SWIGUpcast(void* p) { return p; }
SSI_EXPORT uint8_t IRGBColorModelProxy_getRed(void* p) { return as<RGBColor>(p)->red; }
SSI_EXPORT void IRGBColorModelProxy_setRed(void* p, uint8_t v) { as<RGBColor>(p)->red = v; }
SSI_EXPORT uint8_t IRGBColorModelProxy_getGreen(void* p) { return as<RGBColor>(p)->green; }
SSI_EXPORT void IRGBColorModelProxy_setGreen(void* p, uint8_t v) { as<RGBColor>(p)->green = v; }
SSI_EXPORT uint8_t IRGBColorModelProxy_getBlue(void* p) { return as<RGBColor>(p)->blue; }
SSI_EXPORT void IRGBColorModelProxy_setBlue(void* p, uint8_t v) { as<RGBColor>(p)->blue = v; }
SSI_EXPORT uint8_t RGBColorModelProxy_getRed(void* p) { return as<RGBColor>(p)->red; }
SSI_EXPORT void RGBColorModelProxy_setRed(void* p, uint8_t v) { as<RGBColor>(p)->red = v; }
SSI_EXPORT uint8_t RGBColorModelProxy_getGreen(void* p) { return as<RGBColor>(p)->green; }
SSI_EXPORT void RGBColorModelProxy_setGreen(void* p, uint8_t v) { as<RGBColor>(p)->green = v; }
SSI_EXPORT uint8_t RGBColorModelProxy_getBlue(void* p) { return as<RGBColor>(p)->blue; }
SSI_EXPORT void RGBColorModelProxy_setBlue(void* p, uint8_t v) { as<RGBColor>(p)->blue = v; }

// ---------------------------------------------------------------- luminance
SSI_EXPORT void* new_ILuminanceProxy() { return new Luminance; }
SSI_EXPORT void delete_ILuminanceProxy(void* p) { delete as<Luminance>(p); }
SSI_EXPORT void* ILuminanceProxy_getOneByteLuminance(void* p) { return as<OneByteLuminance>(p); }

SSI_EXPORT void* new_OneByteLuminanceProxy(uint8_t luminance) { OneByteLuminance* l = new OneByteLuminance; l->value = luminance; return l; }
SSI_EXPORT void delete_IOneByteLuminanceProxy(void* p) { delete as<Luminance>(p); }
SSI_EXPORT void delete_OneByteLuminanceProxy(void* p) { delete as<Luminance>(p); }
SSI_EXPORT void* IOneByteLuminanceProxy_SWIGUpcast(void* p) { return p; }
SSI_EXPORT void* OneByteLuminanceProxy_SWIGUpcast(void* p) { return p; }
SSI_EXPORT uint8_t IOneByteLuminanceProxy_getLuminance(void* p) { return as<OneByteLuminance>(p)->value; }
SSI_EXPORT uint8_t OneByteLuminanceProxy_getLuminance(void* p) { return as<OneByteLuminance>(p)->value; }
SSI_EXPORT void OneByteLuminanceProxy_setLuminance(void* p, uint8_t luminance) { as<OneByteLuminance>(p)->value = luminance; }

// ---------------------------------------------------------------- time estimate (seconds)
SSI_EXPORT void* new_TimeEstimateProxy__SWIG_0() { return new TimeEstimate; }
SSI_EXPORT void* new_TimeEstimateProxy__SWIG_1(uint32_t timeElapsed, uint32_t timeRemaining, uint32_t predictedDuration) {
    TimeEstimate* t = new TimeEstimate;
    t->elapsed = timeElapsed; t->remaining = timeRemaining; t->predicted = predictedDuration;
    return t;
}
// Nothing has elapsed yet, so all of the predicted duration remains.
SSI_EXPORT void* new_TimeEstimateProxy__SWIG_2(uint32_t predictedDuration) { return new_TimeEstimateProxy__SWIG_1(0, predictedDuration, predictedDuration); }
SSI_EXPORT void delete_TimeEstimateProxy(void* p) { delete as<TimeEstimate>(p); }
SSI_EXPORT uint32_t TimeEstimateProxy_getTimeElapsed(void* p) { return as<TimeEstimate>(p)->elapsed; }
SSI_EXPORT uint32_t TimeEstimateProxy_getTimeRemaining(void* p) { return as<TimeEstimate>(p)->remaining; }
SSI_EXPORT uint32_t TimeEstimateProxy_getPredictedDuration(void* p) { return as<TimeEstimate>(p)->predicted; }

// ---------------------------------------------------------------- VectorDouble (std::vector<double>)
SSI_EXPORT void* new_VectorDouble__SWIG_0() { return new DoubleVec; }
SSI_EXPORT void* new_VectorDouble__SWIG_1(void* other) {
    DoubleVec* o = arg<DoubleVec>(other, "vector");
    if (!o) return nullptr;
    DoubleVec* r = new DoubleVec;
    r->items = o->items;
    return r;
}
SSI_EXPORT void* new_VectorDouble__SWIG_2(int capacity) {
    if (capacity < 0) { ssi_error("ArgumentOutOfRangeException", "capacity"); return nullptr; }
    DoubleVec* r = new DoubleVec;
    r->items.reserve(capacity);
    return r;
}
SSI_EXPORT void delete_VectorDouble(void* p) { delete as<DoubleVec>(p); }
SSI_EXPORT uint32_t VectorDouble_size(void* p) { return (uint32_t)as<DoubleVec>(p)->items.size(); }
SSI_EXPORT uint32_t VectorDouble_capacity(void* p) { return (uint32_t)as<DoubleVec>(p)->items.capacity(); }
SSI_EXPORT void VectorDouble_reserve(void* p, uint32_t n) { as<DoubleVec>(p)->items.reserve(n); }
SSI_EXPORT void VectorDouble_Clear(void* p) { as<DoubleVec>(p)->items.clear(); }
SSI_EXPORT void VectorDouble_Add(void* p, double x) { as<DoubleVec>(p)->items.push_back(x); }
SSI_EXPORT double VectorDouble_getitem(void* p, int index) { DoubleVec* v = as<DoubleVec>(p); return v->range(index, 1) ? v->items[index] : 0; }
SSI_EXPORT double VectorDouble_getitemcopy(void* p, int index) { return VectorDouble_getitem(p, index); }
SSI_EXPORT void VectorDouble_setitem(void* p, int index, double x) { DoubleVec* v = as<DoubleVec>(p); if (v->range(index, 1)) v->items[index] = x; }
SSI_EXPORT void VectorDouble_AddRange(void* p, void* values) {
    DoubleVec* w = arg<DoubleVec>(values, "vector");
    if (!w) return;
    std::vector<double> copy = w->items;   // the same vector may be added to itself
    DoubleVec* v = as<DoubleVec>(p);
    v->items.insert(v->items.end(), copy.begin(), copy.end());
}
SSI_EXPORT void* VectorDouble_GetRange(void* p, int index, int count) {
    DoubleVec* v = as<DoubleVec>(p);
    if (!v->range(index, count)) return nullptr;
    DoubleVec* r = new DoubleVec;
    r->items.assign(v->items.begin() + index, v->items.begin() + index + count);
    return r;
}
SSI_EXPORT void VectorDouble_Insert(void* p, int index, double x) { DoubleVec* v = as<DoubleVec>(p); if (v->range(index, 0)) v->items.insert(v->items.begin() + index, x); }
SSI_EXPORT void VectorDouble_InsertRange(void* p, int index, void* values) {
    DoubleVec* v = as<DoubleVec>(p);
    DoubleVec* w = arg<DoubleVec>(values, "vector");
    if (!w || !v->range(index, 0)) return;
    std::vector<double> copy = w->items;
    v->items.insert(v->items.begin() + index, copy.begin(), copy.end());
}
SSI_EXPORT void VectorDouble_RemoveAt(void* p, int index) { DoubleVec* v = as<DoubleVec>(p); if (v->range(index, 1)) v->items.erase(v->items.begin() + index); }
SSI_EXPORT void VectorDouble_RemoveRange(void* p, int index, int count) {
    DoubleVec* v = as<DoubleVec>(p);
    if (v->range(index, count)) v->items.erase(v->items.begin() + index, v->items.begin() + index + count);
}
SSI_EXPORT void* VectorDouble_Repeat(double x, int count) {
    if (count < 0) { ssi_error("ArgumentOutOfRangeException", "count"); return nullptr; }
    DoubleVec* r = new DoubleVec;
    r->items.assign(count, x);
    return r;
}
SSI_EXPORT void VectorDouble_Reverse__SWIG_0(void* p) { DoubleVec* v = as<DoubleVec>(p); std::reverse(v->items.begin(), v->items.end()); }
SSI_EXPORT void VectorDouble_Reverse__SWIG_1(void* p, int index, int count) {
    DoubleVec* v = as<DoubleVec>(p);
    if (v->range(index, count)) std::reverse(v->items.begin() + index, v->items.begin() + index + count);
}
SSI_EXPORT void VectorDouble_SetRange(void* p, int index, void* values) {
    DoubleVec* v = as<DoubleVec>(p);
    DoubleVec* w = arg<DoubleVec>(values, "vector");
    if (!w || !v->range(index, (int)w->items.size())) return;
    std::vector<double> copy = w->items;
    std::copy(copy.begin(), copy.end(), v->items.begin() + index);
}
SSI_EXPORT int VectorDouble_Contains(void* p, double x) { DoubleVec* v = as<DoubleVec>(p); return std::find(v->items.begin(), v->items.end(), x) != v->items.end(); }
SSI_EXPORT int VectorDouble_IndexOf(void* p, double x) {
    DoubleVec* v = as<DoubleVec>(p);
    auto it = std::find(v->items.begin(), v->items.end(), x);
    return it == v->items.end() ? -1 : (int)(it - v->items.begin());
}
SSI_EXPORT int VectorDouble_LastIndexOf(void* p, double x) {
    DoubleVec* v = as<DoubleVec>(p);
    for (int i = (int)v->items.size() - 1; i >= 0; --i) if (v->items[i] == x) return i;
    return -1;
}
SSI_EXPORT int VectorDouble_Remove(void* p, double x) {
    DoubleVec* v = as<DoubleVec>(p);
    auto it = std::find(v->items.begin(), v->items.end(), x);
    if (it == v->items.end()) return 0;
    v->items.erase(it);
    return 1;
}
