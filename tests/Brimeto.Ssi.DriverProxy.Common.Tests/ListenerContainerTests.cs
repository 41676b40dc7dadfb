using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Bridge.Features;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.Interfaces;
using Xunit;

namespace Brimeto.Ssi.DriverProxy.Common.Tests;

// The test plays a derived driver that builds its events on the library's listener containers. The
// containers get no sensor: it only logs handler failures, and these paths have none.
public class ListenerContainerTests
{
    // Stand-in export of the native library (stubs/native/frames.cpp), not part of the binding: plays
    // the derived driver's native side, whose instrument changes its streaming state.
    [DllImport("BrimetoSsiCommon")]
    private static extern void SimulatedRaiseStreamingState(IntPtr listener, int state);

    private static readonly TimeSpan Wait = TimeSpan.FromSeconds(5);

    [Fact]
    public void StreamingStateChangeReachesTheHandlerAsTheMappedState()
    {
        var registered = new List<StreamingStateListener>();
        var container = new ListenerBridgeContainer<StreamingStateChangedEventArgs, StreamingStateListener>(
            null, registered.Add, l => registered.Remove(l));
        var states = new BlockingCollection<StreamingState>();
        EventHandler<StreamingStateChangedEventArgs> handler = (_, e) => states.Add(e.State);

        container.Add(handler);
        SimulatedRaiseStreamingState(IStreamingStateChangedListenerProxy.getCPtr(registered.Single()).Handle, (int)StreamingStateProxy.SS_Stopping);

        Assert.True(states.TryTake(out var state, Wait));
        Assert.Equal(StreamingState.Stopping, state);
        container.Remove(handler);
        Assert.Empty(registered);
    }

    // A listener whose finalizer waits until it is let go, so that the native side can still call it
    // after it was collected.
    private class HeldBackListener : IStreamingStateChangedListenerProxy
    {
        public static readonly ManualResetEventSlim Finalizing = new(), LetGo = new();
        public override void streamingStateChanged(StreamingStateChangedEventProxy arg0) { }
        public override void Dispose() { Finalizing.Set(); LetGo.Wait(); base.Dispose(); }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static IntPtr AbandonedListener() => IStreamingStateChangedListenerProxy.getCPtr(new HeldBackListener()).Handle;

    [Fact]
    public void StreamingStateChangeForACollectedListenerIsPassedOver()
    {
        IntPtr listener = AbandonedListener();
        GC.Collect();
        Assert.True(HeldBackListener.Finalizing.Wait(Wait));
        try
        {
            SimulatedRaiseStreamingState(listener, (int)StreamingStateProxy.SS_Streaming);
        }
        finally
        {
            HeldBackListener.LetGo.Set();
        }
    }

    [Fact]
    public void TwoEventContainerDeliversEachKindToItsHandlersUntilBothAreRemoved()
    {
        var source = new List<StreamAndDataListener>();
        var container = new ListenerBridgeContainer2<StreamingStateChangedEventArgs, MessageReceivedEventArgs, StreamAndDataListener>(
            null, source.Add, l => source.Remove(l));
        var states = new BlockingCollection<StreamingStateChangedEventArgs>();
        var messages = new BlockingCollection<MessageReceivedEventArgs>();
        EventHandler<StreamingStateChangedEventArgs> onState = (_, e) => states.Add(e);
        EventHandler<MessageReceivedEventArgs> onMessage = (_, e) => messages.Add(e);
        container.Add(onState);
        container.Add(onMessage);
        var state = new StreamingStateChangedEventArgs(StreamingState.Streaming);
        var message = new MessageReceivedEventArgs(new byte[] { 7 }, 1);

        source.Single().EventInvokeQueue.Enqueue(state);
        source.Single().EventInvokeQueue.Enqueue(message);

        Assert.True(states.TryTake(out var gotState, Wait));
        Assert.Same(state, gotState);
        Assert.True(messages.TryTake(out var gotMessage, Wait));
        Assert.Same(message, gotMessage);

        // Removing one kind's last handler keeps the other kind flowing through the same listener.
        container.Remove(onState);
        source.Single().EventInvokeQueue.Enqueue(message);
        Assert.True(messages.TryTake(out _, Wait));

        container.Remove(onMessage);
        Assert.Empty(source);
    }

    [Fact]
    public void FirstEventsQueuedAtOnceAreEachDeliveredByBothContainers()
    {
        var single = new List<StreamingStateListener>();
        var one = new ListenerBridgeContainer<StreamingStateChangedEventArgs, StreamingStateListener>(null, single.Add, l => single.Remove(l));
        var pair = new List<StreamAndDataListener>();
        var two = new ListenerBridgeContainer2<StreamingStateChangedEventArgs, MessageReceivedEventArgs, StreamAndDataListener>(null, pair.Add, l => pair.Remove(l));
        var delivered = new BlockingCollection<StreamingStateChangedEventArgs>();
        EventHandler<StreamingStateChangedEventArgs> handler = (_, e) => delivered.Add(e);
        var args = new StreamingStateChangedEventArgs(StreamingState.Streaming);

        for (int round = 0; round < 2000; round++)
        {
            // Each round starts with no queue (the last Remove drops it), so both first events may create one.
            one.Add(handler);
            two.Add(handler);
            var queue1 = single.Single().EventInvokeQueue;
            var queue2 = pair.Single().EventInvokeQueue;
            using (var barrier = new Barrier(2))
            {
                void Enqueue() { barrier.SignalAndWait(); queue1.Enqueue(args); queue2.Enqueue(args); }
                var other = new Thread(Enqueue);
                other.Start();
                Enqueue();
                other.Join();
            }
            for (int i = 0; i < 4; i++)
                Assert.True(delivered.TryTake(out _, Wait), $"round {round}: an event was lost");
            one.Remove(handler);
            two.Remove(handler);
        }
    }

    // The derived driver's listener for two kinds of event; its native callbacks would queue them.
    public class StreamAndDataListener : IListenerBridge2<StreamingStateChangedEventArgs, MessageReceivedEventArgs>
    {
        public IEventInvokeQueue2<StreamingStateChangedEventArgs, MessageReceivedEventArgs> EventInvokeQueue { get; set; }
        public EventHandler<StreamingStateChangedEventArgs> EventHandler1 { get; set; }
        public EventHandler<MessageReceivedEventArgs> EventHandler2 { get; set; }
    }
}
