// Stand-in for the SDK's Brimeto.Ssi.Interfaces types that the library uses (see README.md).
using System;

namespace Brimeto.Ssi.Interfaces
{
    public enum StreamingState
    {
        NotStreaming,
        Starting,
        Streaming,
        Stopping
    }

    public class StreamingStateChangedEventArgs : EventArgs
    {
        public StreamingStateChangedEventArgs(StreamingState state)
        {
            State = state;
        }

        public StreamingState State { get; }
    }
}
