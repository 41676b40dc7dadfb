/*
 * Encryption kinds: ET_None is 0, followed by 1 and 2.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper
{
    public enum EncryptionTypeProxy
    {
        ET_None = 0,
        ET_Wep,
        ET_Wpa,
    }
}
