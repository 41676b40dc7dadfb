/*
 * License format versions: V1 is 0 and V2 is 1.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper;

public enum LicenseTypeProxy
{
    LicenseType_V1 = 0,
    LicenseType_V2 = 1,
}
