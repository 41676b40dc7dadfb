// Stand-in for the SDK's power feature types (Interfaces.Power, DriverCommon.Interfaces.Power) (see README.md).
using System;
using System.Collections.Generic;
using Brimeto.Ssi.DriverCommon;

namespace Brimeto.Ssi.Interfaces.Power
{
    public enum BatteryChargingState
    {
        NotSupported,
        NotCharging,
        Charging
    }

    public enum BatteryState
    {
        Unknown,
        Ok,
        Low,
        Critical
    }

    public enum ExternalPowerState
    {
        Unknown,
        Ok,
        Critical
    }

    public interface IPowerSource
    {
        string Name { get; }
    }

    public class PowerSourceEventArgs : EventArgs
    {
        public PowerSourceEventArgs(IPowerSource powerSource)
        {
            PowerSource = powerSource;
        }

        public IPowerSource PowerSource { get; }
    }

    public interface ISsiPower : ISsiInterface
    {
        IPowerSource CurrentPowerSource { get; }

        event EventHandler<PowerSourceEventArgs> CurrentPowerSourceChanged;

        IEnumerable<TPowerSource> GetPowerSources<TPowerSource>() where TPowerSource : IPowerSource;
    }
}

namespace Brimeto.Ssi.DriverCommon.Interfaces.Power
{
    using global::Brimeto.Ssi.Interfaces.Power;

    public class InternalBattery : IPowerSource
    {
        public InternalBattery(string name, int level, BatteryChargingState chargingState, BatteryState state)
        {
            Name = name;
            Level = level;
            ChargingState = chargingState;
            State = state;
        }

        public string Name { get; }

        /// <summary>Charge level in percent.</summary>
        public int Level { get; }

        public BatteryChargingState ChargingState { get; }

        public BatteryState State { get; }
    }

    public class RadioBattery : IPowerSource
    {
        public RadioBattery(string name, int level, BatteryChargingState chargingState, BatteryState state)
        {
            Name = name;
            Level = level;
            ChargingState = chargingState;
            State = state;
        }

        public string Name { get; }

        /// <summary>Charge level in percent.</summary>
        public int Level { get; }

        public BatteryChargingState ChargingState { get; }

        public BatteryState State { get; }
    }

    public class ExternalPower : IPowerSource
    {
        public ExternalPower(string name, ExternalPowerState state)
        {
            Name = name;
            State = state;
        }

        public string Name { get; }

        public ExternalPowerState State { get; }
    }

    public abstract class SsiPowerBase : ISsiPower
    {
        public virtual IPowerSource CurrentPowerSource { get; protected set; }

        public abstract event EventHandler<PowerSourceEventArgs> CurrentPowerSourceChanged;

        public abstract IEnumerable<TPowerSource> GetPowerSources<TPowerSource>() where TPowerSource : IPowerSource;
    }
}
