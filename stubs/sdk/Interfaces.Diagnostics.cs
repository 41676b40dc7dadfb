// Stand-in for the SDK's diagnostics feature types (Interfaces.Diagnostics, DriverCommon.Interfaces.Diagnostics) (see README.md).
using System;
using Brimeto.Ssi.DriverCommon;

namespace Brimeto.Ssi.Interfaces.Diagnostics
{
    /// <summary>A raw message the instrument sent.</summary>
    public class RawMessageArgs : EventArgs
    {
        public RawMessageArgs(int type, byte[] data)
        {
            Type = type;
            Data = data;
        }

        public int Type { get; }

        public byte[] Data { get; }
    }

    public interface ISsiDiagnostics : ISsiInterface
    {
        event EventHandler<RawMessageArgs> RawMessageReceived;

        void SendSetCommand(uint id, byte[] command, uint responseId);

        byte[] SendGetCommand(uint id, byte[] command, uint responseId);
    }
}

namespace Brimeto.Ssi.DriverCommon.Interfaces.Diagnostics
{
    using global::Brimeto.Ssi.Interfaces.Diagnostics;

    public abstract class SsiDiagnosticsBase : ISsiDiagnostics
    {
        public abstract event EventHandler<RawMessageArgs> RawMessageReceived;

        public abstract void SendSetCommand(uint id, byte[] command, uint responseId);

        public abstract byte[] SendGetCommand(uint id, byte[] command, uint responseId);
    }
}
