/*
 * Connection kinds with explicit values, so reordering the lines does not change any number; the
 * externally named kinds occupy 0 to 8.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper;

public enum ConnectionTypeProxy
{
    CT_BLUETOOTH = 0,
    CT_WIFI      = 1,
    CT_TCPIP     = 2,
    CT_BLUETOOTHRADIO = 3,
    CT_USB            = 4,
    CT_SERIAL         = 5,
    CT_ONBOARD_SERIAL = 6,
    CT_EMPOWER        = 7,
    CT_RADIO          = 8,

    /// <summary>
    /// The internal kinds continue the explicit numbering from 9 to 20, directly after CT_RADIO at
    /// 8.
    /// </summary>
    CT_INTERNAL                = 9,
    CT_INTERNAL_USB            = 10,
    CT_INTERNAL_SERIAL         = 11,
    CT_INTERNAL_BLUETOOTHSOCKET= 12,
    CT_INTERNAL_TCPIP          = 13,
    CT_INTERNAL_BLUETOOTHRADIO = 14,
    CT_INTERNAL_RADIO          = 15,
    CT_INTERNAL_BLUETOOTHRADIOBASE= 16,
    CT_INTERNAL_RADIOBASE      = 17,
    CT_INTERNAL_DEVICESERVER   = 18,
    CT_INTERNAL_SERIALVIAIP    = 19,
    CT_INTERNAL_EMPOWER        = 20
}
