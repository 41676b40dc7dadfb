/*
 * Sensor property keys numbered 0 to 9 by position; only SPT_Firmware is explicit, so the order
 * fixes every value.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper;

public enum SensorPropertyTypeProxy
{
    SPT_Firmware                 = 0,
    SPT_Model,
    SPT_Name,
    SPT_SerialNumber,
    SPT_ReceiverId,
    SPT_NumberOfChannels,
    SPT_InstalledMemory,
    SPT_FirmwareWarrantyDate,
    SPT_FirmwareUpdateRecommended,
    SPT_IsCatalystReceiver
}
