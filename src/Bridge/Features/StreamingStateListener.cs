/*
 * Receives streaming-state callbacks from the driver proxy layer and turns them into queued events
 * for the public interface. Each callback's proxy state is translated through StreamingStateMap
 * and wrapped in StreamingStateChangedEventArgs. The event args go onto EventInvokeQueue for later
 * dispatch rather than being raised directly.
 */
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverCommon;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Features
{
    public class StreamingStateListener : IStreamingStateChangedListenerProxy, IListenerBridge<StreamingStateChangedEventArgs>
    {
        public IEventInvokeQueue<StreamingStateChangedEventArgs> EventInvokeQueue { get; set; }

        public System.EventHandler<Interfaces.StreamingStateChangedEventArgs> EventHandler { get; set; }

        public override void streamingStateChanged(StreamingStateChangedEventProxy arg0)
        {
            // Because of the null-conditional call, a callback that arrives before
            // EventInvokeQueue is assigned is dropped without error.
            EventInvokeQueue?.Enqueue(new StreamingStateChangedEventArgs(StreamingStateMap.Map.MapValueToKey(arg0.getStreamingState())));
        }

        public class StreamingStateMap : MappingTable<StreamingStateMap, StreamingState, StreamingStateProxy>
        {
            protected override void Fill()
            {
                Add(StreamingState.NotStreaming,    StreamingStateProxy.SS_NotStreaming);
                Add(StreamingState.Starting,        StreamingStateProxy.SS_Starting);
                Add(StreamingState.Stopping,        StreamingStateProxy.SS_Stopping);
                Add(StreamingState.Streaming,       StreamingStateProxy.SS_Streaming);
            }
        }
    }
}
