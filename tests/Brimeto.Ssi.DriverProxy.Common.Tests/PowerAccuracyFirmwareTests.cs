/*
 * Tests the power, instrument-accuracy and firmware-update features of a simulated sensor that is
 * already connected. Each test takes a new sensor from Simulated.ConnectedSensor and asks it for
 * one feature with GetInterface. Events are gathered into thread-safe collections and awaited with
 * timeouts, so no test assumes an event is raised before the triggering call returns. The power
 * test changes the physical state through a native export that takes the sensor's native handle,
 * then reads the feature again to see the result.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using Brimeto.Ssi.DriverCommon.Interfaces.InstrumentAccuracies;
using Brimeto.Ssi.DriverCommon.Interfaces.Power;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.Interfaces.FirmwareUpdate;
using Brimeto.Ssi.Interfaces.InstrumentAccuracies;
using Brimeto.Ssi.Interfaces.Power;
using Xunit;

namespace Brimeto.Ssi.DriverProxy.Common.Tests
{
    public class PowerAccuracyFirmwareTests
    {
        // The stand-in's control export that plays the physical world: external power plugged in or pulled out.
        [DllImport("BrimetoSsiCommon")]
        private static extern void SimulatedPowerPlugExternal(IntPtr sensorOrFeature, int plugged);


        // The instrument takes 4 KiB per 5 ms, so the transfer time grows with the file.
        private static string FirmwareFile(int size)
        {
            // The name holds the size, so calls with the same size share one path, and each call
            // overwrites that file.
            string file = Path.Combine(Path.GetTempPath(), $"simulated-sensor-firmware-{size}.bin");
            // The content is all zero bytes, so in these tests only the file's size matters.
            File.WriteAllBytes(file, new byte[size]);
            return file;
        }

        [Fact]
        public void ReadsPowerSourcesAndReportsChangeOfCurrentSource()
        {
            // The values checked below are what the simulated library reports before anything
            // changes.
            var sensor = Simulated.ConnectedSensor();
            var power = sensor.GetInterface<ISsiPower>();
            Assert.IsType<InternalBattery>(power.CurrentPowerSource);
            var battery = power.GetPowerSources<InternalBattery>().Single();
            Assert.Equal((76, BatteryChargingState.NotCharging, BatteryState.Ok), (battery.Level, battery.ChargingState, battery.State));
            var radio = power.GetPowerSources<RadioBattery>().Single();
            Assert.Equal((18, BatteryState.Low), (radio.Level, radio.State));
            Assert.Equal(ExternalPowerState.Unknown, power.GetPowerSources<ExternalPower>().Single().State);

            // TrySetResult keeps the first power source only and ignores later events, where
            // SetResult would throw.
            var changed = new TaskCompletionSource<IPowerSource>();
            power.CurrentPowerSourceChanged += (s, e) => changed.TrySetResult(e.PowerSource);
            // The pointer is the native sensor behind the proxy, taken through getCPtr; 1 plugs
            // external power in.
            SimulatedPowerPlugExternal(ISensorProxy.getCPtr(sensor.NativeSensor).Handle, 1);

            // The wait is bounded, so a missing event fails the test and does not hang it.
            Assert.True(changed.Task.Wait(5000));
            Assert.Equal(ExternalPowerState.Ok, Assert.IsType<ExternalPower>(changed.Task.Result).State);
            Assert.IsType<ExternalPower>(power.CurrentPowerSource);
            // The battery list is read again after the change, because its charging state changes
            // with the plug.
            Assert.Equal(BatteryChargingState.Charging, power.GetPowerSources<InternalBattery>().Single().ChargingState);
        }

        [Fact]
        public void ListsAccuracyProfilesAndReadsTheirAccuracies()
        {
            var accuracies = Simulated.ConnectedSensor().GetInterface<ISsiInstrumentAccuracies>();
            var profiles = accuracies.ListSupportedProfile().ToList();
            Assert.Equal(4, profiles.Count);
            Assert.True(accuracies.IsSupported(InstrumentAccuracyProfile.PrismTracking));
            Assert.False(accuracies.IsSupported(InstrumentAccuracyProfile.DirectReflexTracking));

            // Assert.Equivalent compares the two accuracies by value, because the Default profile
            // and the current accuracy need not be the same object.
            Assert.Equivalent(accuracies.GetAccuracyFromProfile(InstrumentAccuracyProfile.Default), Assert.IsType<InstrumentAccuracyTotalStation>(accuracies.GetAccuracy()));
            Assert.All(profiles, p => Assert.IsType<InstrumentAccuracyTotalStation>(accuracies.GetAccuracyFromProfile(p)));
            var tracking = (InstrumentAccuracyTotalStation)accuracies.GetAccuracyFromProfile(InstrumentAccuracyProfile.PrismTracking);
            Assert.Equal((4.0, 2.0), (tracking.EdmAccuracyAdditionConstant, tracking.EdmAccuracyScaleFactor));
            // An unsupported profile throws and does not return null.
            Assert.Throws<NotSupportedException>(() => accuracies.GetAccuracyFromProfile(InstrumentAccuracyProfile.DirectReflexTracking));
        }

        [Fact]
        public void UpdatesFirmwareWithProgressUpTo100()
        {
            var firmware = Simulated.ConnectedSensor().GetInterface<ISsiFirmwareUpdateBeta>();
            var progress = new BlockingCollection<int>();
            firmware.Progress += (s, e) => progress.Add(e.Progress);

            firmware.FirmwareUpdate(FirmwareFile(40000));

            var seen = new List<int>();
            while (!seen.Contains(100) && progress.TryTake(out int p, 5000)) seen.Add(p);
            Assert.Equal((0, 100), (seen[0], seen[^1]));
            // Order() sorts ascending, so this equality holds only if progress never went down.
            Assert.Equal(seen.Order(), seen);
        }

        [Fact]
        public void MissingFirmwareFileIsRefused()
        {
            var firmware = Simulated.ConnectedSensor().GetInterface<ISsiFirmwareUpdateBeta>();
            // A new Guid for the name makes sure the file does not exist.
            Assert.Throws<ArgumentException>(() => firmware.FirmwareUpdate(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".bin")));
        }

        [Fact]
        public async Task CancelStopsFirmwareProgress()
        {
            var firmware = Simulated.ConnectedSensor().GetInterface<ISsiFirmwareUpdateBeta>();
            var seen = new ConcurrentQueue<int>();
            var started = new SemaphoreSlim(0);
            firmware.Progress += (s, e) => { seen.Enqueue(e.Progress); started.Release(); };

            // 4 << 20 is 4,194,304 bytes, which at the rate given above takes about 5 s. The
            // update runs on the pool so this thread stays free to cancel it.
            var update = Task.Run(() => firmware.FirmwareUpdate(FirmwareFile(4 << 20)));
            // The semaphore is released on every progress event, so passing this wait means the
            // transfer has begun before Cancel is called.
            Assert.True(await started.WaitAsync(5000));
            firmware.CancelFirmwareUpdate();

            // The cancelled update ends with SsiException on its task.
            await Assert.ThrowsAsync<SsiException>(() => update);
            // The short delay lets late progress events arrive before the check that 100 never
            // came.
            await Task.Delay(200);
            Assert.DoesNotContain(100, seen);
        }
    }
}
