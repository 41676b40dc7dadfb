/*
 * Names Wi-Fi parameter kinds, implicitly valued zero to three in declaration order.
 */
using System;

namespace Brimeto.Ssi.DriverProxy.Common.Wrapper
{
    [CLSCompliant(true)]
    public enum WifiParameterTypeProxy
    {
        WPT_SSID,
        WPT_Encryption,
        WPT_Channel,
        WPT_Restrictions,
    }
}
