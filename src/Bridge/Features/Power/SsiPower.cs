/*
 * Adapts the sensor's power feature from the proxy layer to the public power API. One shared
 * static mapper turns proxy power-source objects into InternalBattery, RadioBattery or
 * ExternalPower instances. The current source and the list of sources are fetched from the proxy
 * again on every call after a connection check, so no reading carries over between calls. Change
 * notifications arrive on a nested listener that maps the proxy event with the same mapper and
 * enqueues the result. The event accessors hand subscribers to a listener bridge container built
 * in the constructor from the proxy's add and remove methods.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.Power;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.Interfaces.Power;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Power
{
  internal class SsiPower : SsiPowerBase
  {
    private readonly ProxySensor _proxySensor;
    private ISsiPowerProxy _interfaceProxy;
    /// <summary>
    /// Holds the CurrentPowerSourceChanged subscribers and registers listeners with the proxy
    /// through the add and remove delegates given in the constructor.
    /// </summary>
    private ListenerBridgeContainer<PowerSourceEventArgs, CurrentPowerSourceChangedListener> _currentPowerSourceChangedListenerBridgeContainer;

    public SsiPower( ProxySensor proxySensor, ISsiInterfaceProxy interfaceProxy )
    {
      _proxySensor = proxySensor;

      // Fails before any proxy lookup, so an instance is only built while the sensor is connected.
      if ( _proxySensor.ConnectionState != ConnectionState.Connected )
        throw new NotConnectedException();

      _interfaceProxy = ISsiPowerProxy.getSsiPower( interfaceProxy );
      _currentPowerSourceChangedListenerBridgeContainer = new ListenerBridgeContainer<PowerSourceEventArgs, CurrentPowerSourceChangedListener>( proxySensor, _interfaceProxy.addCurrentPowerSourceChangedListener, _interfaceProxy.removeCurrentPowerSourceChangedListener );
    }

    public override IPowerSource CurrentPowerSource
    {
      get
      {
        if ( _proxySensor.ConnectionState != ConnectionState.Connected )
          throw new NotConnectedException();
        // Each read queries the sensor again and stores the mapped result in the base property
        // before returning it, so the base class holds the latest value.
        base.CurrentPowerSource = MapPowerSource( _interfaceProxy.getCurrentPowersource() );
        return base.CurrentPowerSource;
      }
    }

    private static IPowerSource MapPowerSource( IPowerSourceProxy powerSourceProxy )
    {
      // A type other than the three handled cases throws ArgumentOutOfRangeException, which also
      // aborts GetPowerSources and the change listener's mapping.
      switch ( powerSourceProxy.getPowerSourceType() )
      {
        case PowerSourceTypeProxy.PST_InternalBattery:
          var internalBattery = IPowerSourceProxy.getInternalBattery( powerSourceProxy );
          return new InternalBattery(
            "Internal Battery",
            internalBattery.getLevel(),
            MappingTable<BatteryChargingStateMap, BatteryChargingState, BatteryChargingStateProxy>.Map.MapValueToKey( internalBattery.getBatteryChargingState() ),
            MappingTable<BatteryStateMap, BatteryState, BatteryStateProxy>.Map.MapValueToKey( internalBattery.getBatteryState() ) );

        case PowerSourceTypeProxy.PST_RadioBattery:
          var radioBattery = IPowerSourceProxy.getRadioBattery( powerSourceProxy );
          return new RadioBattery(
            "Radio Battery",
            radioBattery.getLevel(),
            MappingTable<BatteryChargingStateMap, BatteryChargingState, BatteryChargingStateProxy>.Map.MapValueToKey( radioBattery.getBatteryChargingState() ),
            MappingTable<BatteryStateMap, BatteryState, BatteryStateProxy>.Map.MapValueToKey( radioBattery.getBatteryState() ) );

        case PowerSourceTypeProxy.PST_ExternalPower:
          var externalPower = IPowerSourceProxy.getExternalPower( powerSourceProxy );
          // External power carries only a state, with no level as the two battery cases have.
          return new ExternalPower(
                                   "External Power",
                                   MappingTable<ExternalPowerStateMap, ExternalPowerState, ExternalPowerStateProxy>.Map.MapValueToKey(
                                                                                                                                      externalPower.getExternalPowerState(        ) ) );
        default:
          throw new ArgumentOutOfRangeException();
      }
    }

    public override event EventHandler<PowerSourceEventArgs> CurrentPowerSourceChanged
    {
      add { _currentPowerSourceChangedListenerBridgeContainer.Add( value ); }
      remove { _currentPowerSourceChangedListenerBridgeContainer.Remove( value ); }
    }

    public override IEnumerable<TPowerSource> GetPowerSources<TPowerSource>()
    {
      if ( _proxySensor.ConnectionState != ConnectionState.Connected )
        throw new NotConnectedException();

      // ToList maps every source at call time, so proxy calls and mapping errors happen here
      // rather than during later enumeration; OfType then keeps only the requested type, e.g.
      // asking for InternalBattery when the sensor reports one internal and one radio battery
      // yields one item.
      return ( from powerSource in _interfaceProxy.getPowerSources() select MapPowerSource( powerSource ) ).ToList().OfType<TPowerSource>();
    }

    /// <summary>
    /// Pairs each public charging state with its proxy value; both battery cases translate proxy
    /// values back through MapValueToKey.
    /// </summary>
    private class BatteryChargingStateMap : MappingTable<BatteryChargingStateMap, BatteryChargingState, BatteryChargingStateProxy>
    {
      protected override void Fill()
      {
        Add( BatteryChargingState.Charging, BatteryChargingStateProxy.BCS_Charging );
        Add( BatteryChargingState.NotCharging, BatteryChargingStateProxy.BCS_NotCharging );
        Add( BatteryChargingState.NotSupported, BatteryChargingStateProxy.BCS_NotSupported );
      }
    }

    private class BatteryStateMap : MappingTable<BatteryStateMap, BatteryState, BatteryStateProxy>
    {
      protected override void Fill()
      {
        Add( BatteryState.Critical, BatteryStateProxy.BS_Critical );
        Add( BatteryState.Low, BatteryStateProxy.BS_Low );
        Add( BatteryState.Ok, BatteryStateProxy.BS_Ok );
        Add( BatteryState.Unknown, BatteryStateProxy.BS_Unknown );
      }
    }

    private class ExternalPowerStateMap : MappingTable<ExternalPowerStateMap, ExternalPowerState, ExternalPowerStateProxy>
    {
      protected override void Fill()
      {
        Add( ExternalPowerState.Critical, ExternalPowerStateProxy.EPS_Critical );
        Add( ExternalPowerState.Ok, ExternalPowerStateProxy.EPS_Ok );
        Add( ExternalPowerState.Unknown, ExternalPowerStateProxy.EPS_Unknown );
      }
    }

    private class CurrentPowerSourceChangedListener : ICurrentPowerSourceChangedListenerProxy, IListenerBridge<PowerSourceEventArgs>
    {
      public override void onCurrentPowerSourceChanged( PowerSourceEventProxy powerSourceEvent )
      {
        // With no queue assigned, the event is dropped before any mapping is done.
        if ( EventInvokeQueue == null ) return;
        // Mapping happens inside the callback before enqueueing, so an unknown power source type
        // throws here.
        EventInvokeQueue.Enqueue( new PowerSourceEventArgs( MapPowerSource( powerSourceEvent.getPowerSource() ) ) );
      }

      public IEventInvokeQueue<PowerSourceEventArgs> EventInvokeQueue { get; set; }
      public EventHandler<PowerSourceEventArgs> EventHandler { get; set; }
    }
  }
}
