// Stand-in for the native instrument library BrimetoSsiCommon: the firmware update of the simulated
// instrument, which transfers a firmware file block by block and reports its progress to listeners.
#include "ssi.h"
#include <atomic>
#include <chrono>
#include <fstream>
#include <iterator>
#include <thread>

namespace {
struct ProgressListener : Director {};
typedef void (*ProgressCallback)(void*, int);

struct FirmwareUpdate : Feature {
    Listeners<ProgressListener> listeners;
    std::atomic<bool> cancelled{false};
    void report(int progress) {
        for (ProgressListener* l : listeners.live())
            if (ProgressCallback d = l->cb<ProgressCallback>(0)) d(l, progress);
    }
};
}
static FeatureMaker reg(SsiInterfaceTypeProxy::IT_SsiFirmwareUpdate, [](Sensor*) -> Feature* { return new FirmwareUpdate; });

SSI_EXPORT void* ISsiFirmwareUpdateProxy_SWIGUpcast(void* p) { return p; }
SSI_EXPORT void delete_ISsiFirmwareUpdateProxy(void* p) { as<FirmwareUpdate>(p)->deleted = true; }
SSI_EXPORT void* ISsiFirmwareUpdateProxy_getSsiFirmwareUpdate(void* iObj) { return as<FirmwareUpdate>(iObj); }
SSI_EXPORT void ISsiFirmwareUpdateProxy_addProgressListener(void* p, void* listener) { as<FirmwareUpdate>(p)->listeners.add(as<ProgressListener>(listener)); }
SSI_EXPORT void ISsiFirmwareUpdateProxy_removeProgressListener(void* p, void* listener) { as<FirmwareUpdate>(p)->listeners.remove(as<ProgressListener>(listener)); }

// Blocks while the file goes to the instrument in blocks of 4 KiB, 5 ms each, reporting every new
// percentage sent (0..100) on the calling thread; a cancel from another thread stops the transfer,
// which then ends in an error.
SSI_EXPORT void ISsiFirmwareUpdateProxy_firmwareUpdate(void* p, const char* path) {
    FirmwareUpdate* f = as<FirmwareUpdate>(p);
    std::ifstream file(str(path), std::ios::binary);
    std::vector<char> image((std::istreambuf_iterator<char>(file)), std::istreambuf_iterator<char>());
    if (!file.is_open() || image.empty()) {
        ssi_error("ArgumentException", "No firmware image in: " + str(path));
        return;
    }
    f->cancelled = false;
    int reported = 0;
    f->report(reported);
    for (size_t sent = 0; sent < image.size();) {
        std::this_thread::sleep_for(std::chrono::milliseconds(5));   // the instrument takes one block
        if (f->cancelled) {
            ssi_error("SsiException", "The firmware update was cancelled.");
            return;
        }
        sent = std::min(image.size(), sent + 4096);
        int progress = (int)(sent * 100 / image.size());
        if (progress != reported) f->report(reported = progress);
    }
}
SSI_EXPORT void ISsiFirmwareUpdateProxy_cancelFirmwareUpdate(void* p) { as<FirmwareUpdate>(p)->cancelled = true; }

SSI_EXPORT void* new_IFirmwareUpdateProgressListenerProxy() { return new ProgressListener; }
SSI_EXPORT void delete_IFirmwareUpdateProgressListenerProxy(void* p) { as<ProgressListener>(p)->deleted = true; }
SSI_EXPORT void IFirmwareUpdateProgressListenerProxy_director_connect(void* p, void* d0) { as<ProgressListener>(p)->callbacks = {d0}; }
// The plain base body: a listener that overrides nothing ignores the progress.
SSI_EXPORT void IFirmwareUpdateProgressListenerProxy_onFirmwareUpdateProgress(void* p, int progress) {}
