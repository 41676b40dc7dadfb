/*
 * Connection setting kinds numbered 0 to 9 by position, from CPT_BluetoothSettings to
 * CPT_DiagnosticSettings.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper;

public enum ConnectionParameterTypeProxy
{
    CPT_BluetoothSettings   = 0,
    CPT_WifiSettings,
    CPT_TCPIPSettings,
    CPT_RadioSettings,
    CPT_SerialSettings,
    CPT_USBSettings,
    CPT_PukSettings,
    CPT_PinSettings,
    CPT_SerialNumberSettings,
    CPT_DiagnosticSettings
}
