/*
 * Lists subscription kinds as a CLS-compliant enum with implicit values counting up from zero.
 */
using System;

namespace Brimeto.Ssi.DriverProxy.Common.Wrapper
{
    //This enumeration represents the possible subscription types

    [CLSCompliant(true)]
    public enum SubscriptionTypeProxy
    {
        /// <summary>
        /// Value 0; inserting or reordering members shifts every later value.
        /// </summary>
        SubscriptionType_xFill,
        SubscriptionType_RTX,
        SubscriptionType_RTXFast,
        SubscriptionType_RangePointRTX,
        SubscriptionType_ViewPointRTX,
        SubscriptionType_FieldPointRTX,
        SubscriptionType_PPP,
        SubscriptionType_Instrument,
    }
}
