// Stand-in for the SDK's Brimeto.Ssi root types that the library uses (see README.md).
using System;

namespace Brimeto.Ssi
{
    /// <summary>The application's licence, which the native driver asks before it loads a sensor driver.</summary>
    public interface IApplicationLicense
    {
        string ApplicationId { get; }

        string HostSerialNumber { get; }

        bool IsSensorDriverAllowed(string sensorModel);
    }

    /// <summary>A licence that also carries a Brimeto id and an encrypted licence file.</summary>
    public interface IApplicationLicenseV2 : IApplicationLicense
    {
        string BrimetoId { get; }

        string GetEncryptedLicense(string applicationId);

        event EventHandler LicenseFileChanged;
    }

    /// <summary>Thrown when a sensor is used in a way that needs a connection while it is not connected.</summary>
    public class NotConnectedException : Exception
    {
        public NotConnectedException() : base("The sensor is not connected.")
        {
        }
    }

    /// <summary>Collects exceptions thrown by event handlers, which have no caller to go back to.</summary>
    public class EventHandlerExceptionNotifier
    {
        public static EventHandlerExceptionNotifier Instance { get; } = new EventHandlerExceptionNotifier();

        /// <summary>Raised for every reported exception; the sender is the object that caught it.</summary>
        public event EventHandler<UnhandledExceptionEventArgs> ExceptionOccured;

        public void OnExceptionOccured(object sender, Exception exception)
        {
            ExceptionOccured?.Invoke(sender, new UnhandledExceptionEventArgs(exception, false));
        }
    }
}
