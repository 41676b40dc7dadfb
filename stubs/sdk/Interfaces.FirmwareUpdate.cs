// Stand-in for the SDK's firmware update feature types (Interfaces.FirmwareUpdate, DriverCommon.Interfaces) (see README.md).
using System;
using Brimeto.Ssi.DriverCommon;

namespace Brimeto.Ssi.Interfaces.FirmwareUpdate
{
    public class ProgressEventArgs : EventArgs
    {
        public ProgressEventArgs(int progress)
        {
            Progress = progress;
        }

        /// <summary>Percent done, 0 to 100.</summary>
        public int Progress { get; }
    }

    public interface ISsiFirmwareUpdateBeta : ISsiInterface
    {
        event EventHandler<ProgressEventArgs> Progress;

        void FirmwareUpdate(string firmwareFile);

        void CancelFirmwareUpdate();
    }
}

namespace Brimeto.Ssi.DriverCommon.Interfaces
{
    using global::Brimeto.Ssi.Interfaces.FirmwareUpdate;

    public abstract class SsiFirmwareUpdateBaseBeta : ISsiFirmwareUpdateBeta
    {
        public abstract event EventHandler<ProgressEventArgs> Progress;

        public abstract void FirmwareUpdate(string firmwareFile);

        public abstract void CancelFirmwareUpdate();
    }
}
