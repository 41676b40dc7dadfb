// Stand-in for the SDK's Brimeto.Ssi.DriverManagement types that the library uses (see README.md).
namespace Brimeto.Ssi.DriverManagement
{
    public abstract class DriverManagerBase
    {
        /// <summary>Where drivers write their log; null or empty lets each driver choose.</summary>
        public static string DriverLogFilePath { get; set; }
    }
}
