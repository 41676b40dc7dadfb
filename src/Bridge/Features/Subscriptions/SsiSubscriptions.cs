/*
 * Answers subscription queries for the sensor by translating SubscriptionType values to the
 * proxy's enum and back through a SubscriptionTypeMap, which is either passed in or the shared
 * instance. Listing supported types skips proxy values the map has no key for, so types unknown on
 * this side never surface. GetSubscription converts the proxy's start and end seconds into
 * DateTime values measured from the Unix epoch.
 */
using System.Collections.Generic;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.Subscriptions;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.Interfaces.Subscriptions;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Subscriptions
{
  public class SsiSubscriptions : SsiSubscriptionsBase
  {
    protected ISsiSubscriptionsProxy _interface;
    private readonly SubscriptionTypeMap _map;
    private readonly ProxySensor _proxySensor;
    private ISsiInterfaceProxy ssiInterfaceProxy;

    /// <summary>
    /// Lets callers supply the map instance instead of the shared one that the other constructor
    /// uses.
    /// </summary>
    public SsiSubscriptions( ProxySensor proxySensor, ISsiInterfaceProxy interfaceProxy, SubscriptionTypeMap map )
    {
      _proxySensor = proxySensor;
      if ( _proxySensor.ConnectionState != ConnectionState.Connected )
        throw new NotConnectedException();
      _interface = ISsiSubscriptionsProxy.getSsiSubscriptions( interfaceProxy );
      _map = map;
    }

    public SsiSubscriptions( ProxySensor proxySensor, ISsiInterfaceProxy ssiInterfaceProxy )
    {
      _proxySensor = proxySensor;
      if (this._proxySensor.ConnectionState != ConnectionState.Connected)
        throw new NotConnectedException();
      this.ssiInterfaceProxy = ssiInterfaceProxy;
      _interface = ISsiSubscriptionsProxy.getSsiSubscriptions( ssiInterfaceProxy );
      _map = MappingTable<SubscriptionTypeMap, SubscriptionType, SubscriptionTypeProxy>.Map;
    }

    public override IEnumerable<SubscriptionType> ListSupportedSubscriptionTypes()
    {
      // Because this method is an iterator, this check and the proxy call run only when
      // enumeration begins.
      if ( _proxySensor.ConnectionState != ConnectionState.Connected )
        throw new NotConnectedException();
      var tmp = _interface.listSupportedSubscriptionTypes();
      foreach ( var supportedType in tmp )
      {
        // Filtering with HasKeyForValue means MapValueToKey is called only for proxy values the
        // map knows.
        if ( _map.HasKeyForValue( supportedType ) )
          yield return _map.MapValueToKey( supportedType );
      }
    }

    public override bool HasSubscription( SubscriptionType subscriptionType )
    {
      if ( _proxySensor.ConnectionState != ConnectionState.Connected )
        throw new NotConnectedException();
      return _interface.hasSubscription( _map.MapKeyToValue( subscriptionType ) );
    }

    public override ISubscription GetSubscription( SubscriptionType subscriptionType )
    {
      if ( _proxySensor.ConnectionState != ConnectionState.Connected )
        throw new NotConnectedException();
      var accessor = _interface.getSubscription( _map.MapKeyToValue( subscriptionType ) );

      // The type is taken from the returned accessor rather than echoing the requested one.
      SubscriptionType type = _map.MapValueToKey( accessor.getSubscriptionType() );

      // Start and end are seconds from the Unix epoch; a start of 3600 becomes one hour after it.
      var beginAsUnixTime = new System.DateTime(1970, 1, 1, 0, 0, 0).AddSeconds(accessor.getStart());
      var endAsUnixTime = new System.DateTime(1970, 1, 1, 0, 0, 0).AddSeconds(accessor.getEnd());

      return new Subscription( type, beginAsUnixTime, endAsUnixTime, accessor.getOption() );
    }

    public class SubscriptionTypeMap : MappingTable<SubscriptionTypeMap, SubscriptionType, SubscriptionTypeProxy>
    {
      protected override void Fill()
      {
        // Eight pairs; any proxy type not listed here is left out by
        // ListSupportedSubscriptionTypes.
        Add( SubscriptionType.xFill, SubscriptionTypeProxy.SubscriptionType_xFill );
        Add( SubscriptionType.RTX, SubscriptionTypeProxy.SubscriptionType_RTX );
        Add( SubscriptionType.RTXFast, SubscriptionTypeProxy.SubscriptionType_RTXFast );
        Add( SubscriptionType.RangePointRTX, SubscriptionTypeProxy.SubscriptionType_RangePointRTX );
        Add( SubscriptionType.ViewPointRTX, SubscriptionTypeProxy.SubscriptionType_ViewPointRTX );
        Add( SubscriptionType.FieldPointRTX, SubscriptionTypeProxy.SubscriptionType_FieldPointRTX );
        Add( SubscriptionType.PPP, SubscriptionTypeProxy.SubscriptionType_PPP );
        Add( SubscriptionType.Instrument, SubscriptionTypeProxy.SubscriptionType_Instrument );
      }
    }
  }
}
