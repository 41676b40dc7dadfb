/*
 * Accuracy profiles explicitly numbered 0 to 4, with IAP_Default as 0, so an unset value selects
 * it.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper;

public enum InstrumentAccuracyProfileProxy
{
    IAP_Default                       = 0,
    IAP_Prism                         = 1,
    IAP_PrismTracking                 = 2,
    IAP_DirectReflex                  = 3,
    IAP_DirectReflexTracking          = 4
}
