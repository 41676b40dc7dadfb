// Stand-in for the SDK's Brimeto.Ssi.DriverCommon driver types that the library uses (see README.md).
using System;
using System.Diagnostics;
using System.Threading.Tasks;

namespace Brimeto.Ssi.DriverCommon
{
    public interface IDriverInformation
    {
        Guid UniqueId { get; }

        string DisplayName { get; }

        string Version { get; }

        string Copyright { get; }

        string LicenseName { get; }
    }

    /// <summary>Base of every driver: keeps the application's licence and the driver information.</summary>
    public abstract class DriverBase
    {
        private readonly object _driverInformationLock = new object();
        private IDriverInformation _driverInformation;

        protected DriverBase(IApplicationLicense license)
        {
            License = license;
        }

        public IApplicationLicense License { get; }

        /// <summary>Created once by CreateDriverInformation on first read and kept.</summary>
        public IDriverInformation DriverInformation
        {
            get
            {
                lock (_driverInformationLock)
                {
                    return _driverInformation ??= CreateDriverInformation();
                }
            }
        }

        protected abstract IDriverInformation CreateDriverInformation();
    }

    /// <summary>The feature interfaces a sensor can offer through ISensor.GetInterface.</summary>
    public enum InterfaceType
    {
        SensorProperties,
        SensorName,
        InstrumentAccuracies,
        StartupConfiguration,
        WifiConfiguration,
        FirmwareUpdate,
        Authentication,
        Power,
        Calibration,
        Subscriptions,
        Diagnostics
    }

    /// <summary>Marker of every feature interface a sensor hands out.</summary>
    public interface ISsiInterface
    {
    }

    /// <summary>A named log; the stand-in writes to the debug output only.</summary>
    public class Logger
    {
        public Logger(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public void Error(string source, Exception exception, string message)
        {
            Debug.WriteLine($"[{Name}] {source}: {message}: {exception}");
        }
    }

    public static class AsyncHelper
    {
        /// <summary>Waits for an asynchronous call to end and rethrows the exception it ended with.</summary>
        public static void EndMethod(this IAsyncResult asyncResult)
        {
            if (asyncResult == null) { throw new ArgumentNullException(nameof(asyncResult)); }

            if (asyncResult is Task task)
            {
                task.GetAwaiter().GetResult();
            }
            else
            {
                asyncResult.AsyncWaitHandle.WaitOne();
            }
        }
    }
}
