using System;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using System.Management;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Connection
{
    /// <summary>
    /// Identifies available COM ports and matches them with Bluetooth addresses
    /// </summary>
    public static class BluetoothSerialPort
    {
        /// <summary>
        /// The doubled braces become literal braces in string.Format, and {0} takes the port
        /// number. The four backslashes give two in the string, which the WQL LIKE pattern needs to
        /// match one backslash. The caption must end with "(COMn)" for the port given.
        /// </summary>
        private const string SERIALQUERY = "SELECT Caption,PNPDeviceID "
                                         + "FROM Win32_PnPEntity "
                                         + "WHERE PNPDeviceID LIKE 'BTHENUM\\\\"
                                         + "{{00001101-0000-1000-8000-00805F9B34FB}}%' "
                                         + "AND Caption LIKE '%(COM{0})'";

        /// <summary>
        /// Windows only. Identifies and returns the Bluetooth address of the device that provides
        /// serial communications through the specified port.
        /// </summary>
        /// <param name="port">COM port to identify</param>
        /// <returns>the Bluetooth address or null if it cannot be identified</returns>
        public static string PortToAddress(int port)
        {
            // The query depends on WMI, so other platforms always get null.
            if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
            {
                // only works on Windows
                try
                {
                    // the device mapped to the specified port should be in the caption
                    ObjectQuery query = new SelectQuery(
                        string.Format(SERIALQUERY, port)
                        );

                    using ManagementObjectSearcher searcher = new ManagementObjectSearcher(query);
                    using ManagementObjectCollection devices = searcher.Get();
                    foreach (var device in devices)
                    {
                        // something like: "BTHENUM\{00001101-0000-1000-8000-00805F9B34FB}_LOCALMFG&0002\9&9A8E01C&0&00441EDEB151_C00000000"
                        // parse the PNPDeviceID into the Bluetooth address
                        var bits = (
                            device["PNPDeviceID"].ToString()?
                                .Split(new[] { '&' })
                                .Last()?.Split(new[] { '_' })
                            );

                        // The address is the first part after the last '&' and before '_'. The
                        // suffix is the last '_' part with its first character removed.
                        if (bits != null)
                        {
                            var address = bits.First();
                            var suffix = bits.Last().Substring(1);

                            // Anything other than a 12-character address, or an all-zero address,
                            // is skipped and the next device is tried.
                            if ((address.Length == 12) && (address != "000000000000"))
                            {
                                // use the last octet of the local address to derive the
                                // remote address as the local + 1
                                var offset = int.Parse(suffix, NumberStyles.HexNumber) + 1;

                                return (address + "." + offset);
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    // do nothing
                }
            }

            return null;
        }

    }
}
