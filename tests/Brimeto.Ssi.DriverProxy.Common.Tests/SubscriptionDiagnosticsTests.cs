/*
 * Tests the subscription and diagnostics features of a connected simulated sensor. The
 * subscription test reads the supported types, which ones are held, and the details of one held
 * subscription. The diagnostics test sets data under one command type, reads it back with a get
 * command, and checks that each command, set or get, also comes back as a raw message event.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using Brimeto.Ssi.Interfaces.Diagnostics;
using Brimeto.Ssi.Interfaces.Subscriptions;
using Xunit;

namespace Brimeto.Ssi.DriverProxy.Common.Tests
{
    public class SubscriptionDiagnosticsTests
    {
        [Fact]
        public void SubscriptionsListHeldOnesWithDatesAndOption()
        {
            var subscriptions = Simulated.ConnectedSensor().GetInterface<ISsiSubscriptions>();

            // The supported types are compared in exact order.
            Assert.Equal(new[] { SubscriptionType.xFill, SubscriptionType.RTX, SubscriptionType.RTXFast, SubscriptionType.Instrument },
                         subscriptions.ListSupportedSubscriptionTypes());
            Assert.True(subscriptions.HasSubscription(SubscriptionType.Instrument));
            Assert.False(subscriptions.HasSubscription(SubscriptionType.xFill));

            var held = subscriptions.GetSubscription(SubscriptionType.Instrument);
            Assert.Equal(SubscriptionType.Instrument, held.Type);
            Assert.Equal(new DateTime(2025, 3, 1), held.Begin);
            Assert.Equal(new DateTime(2027, 2, 28), held.End);
            Assert.Equal("Premium", held.Option);

            // Asking for a subscription that is not held throws and does not return null.
            Assert.Throws<ArgumentException>(() => subscriptions.GetSubscription(SubscriptionType.xFill));
        }

        [Fact]
        public void DiagnosticsKeepSetCommandsAndReportEachAsRawMessage()
        {
            var diagnostics = Simulated.ConnectedSensor().GetInterface<ISsiDiagnostics>();
            var messages = new BlockingCollection<RawMessageArgs>();
            diagnostics.RawMessageReceived += (sender, args) => messages.Add(args);

            diagnostics.SendSetCommand(17, new byte[] { 1, 2, 3 }, 18);

            // A get for type 17 returns the bytes stored by the earlier set, not the bytes it
            // sent.
            Assert.Equal(new byte[] { 1, 2, 3 }, diagnostics.SendGetCommand(17, new byte[] { 9 }, 18));
            // Type 99 was never set, so its get returns null.
            Assert.Null(diagnostics.SendGetCommand(99, new byte[0], 100));
            // Three messages come back, from the set and the two gets, in no fixed order. They are
            // sorted by type and then by data length: 17 with 1 byte (the get's request), 17 with
            // 3 bytes (the set), then 99 with none.
            var received = Enumerable.Range(0, 3).Select(_ => { Assert.True(messages.TryTake(out var m, 5000)); return m; })
                                     .OrderBy(m => m.Type).ThenBy(m => m.Data.Length).ToList();
            Assert.Equal(new[] { 17, 17, 99 }, received.Select(m => m.Type));
            Assert.Equal(new byte[] { 9 }, received[0].Data);
            Assert.Equal(new byte[] { 1, 2, 3 }, received[1].Data);
            Assert.Empty(received[2].Data);
        }
    }
}
