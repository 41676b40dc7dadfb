/*
 * Maps the sensor's startup mode between the public StartupMode enum and the proxy's values, in
 * both directions, using StartupModeMap. Reads and writes of the current mode are serialised on
 * one lock object per instance, while listing supported modes is not locked. Every operation
 * checks the connection first and throws NotConnectedException if it is down.
 */
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.StartupConfiguration;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.Interfaces.StartupConfiguration;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Features.StartupConfiguration
{
  internal class SsiStartupConfiguration : SsiStartupConfigurationBase
  {
    private readonly ProxySensor _proxySensor;
    private readonly ISsiStartupConfigurationProxy _interfaceProxy;
    private readonly object _sychronizationObject = new object();

    public SsiStartupConfiguration( ProxySensor proxySensor, ISsiInterfaceProxy interfaceProxy )
    {
      _proxySensor = proxySensor;

      if ( _proxySensor.ConnectionState != ConnectionState.Connected )
        throw new NotConnectedException();

      _interfaceProxy = ISsiStartupConfigurationProxy.getSsiStartupConfiguration( interfaceProxy );
    }

    public override IEnumerable<StartupMode> ListSupportedStartupModes()
    {
      if ( _proxySensor.ConnectionState != ConnectionState.Connected )
        throw new NotConnectedException();

      // The check above runs at call time, but Select is lazy, so each proxy mode is translated
      // only when the caller enumerates the result.
      return _interfaceProxy.listSupportedStartupModes().Select(
                                                                supportedStartupMode =>
                                                                MappingTable<StartupModeMap, StartupMode, StartupModeProxy>.Map.MapValueToKey(supportedStartupMode) );
    }

    public override StartupMode GetStartupMode()
    {
      // Holding the lock across both the check and the proxy call keeps a get from interleaving
      // with a concurrent SetStartupMode on this instance.
      lock ( _sychronizationObject )
      {
        if ( _proxySensor.ConnectionState != ConnectionState.Connected )
          throw new NotConnectedException();
        return MappingTable<StartupModeMap, StartupMode, StartupModeProxy>.Map.MapValueToKey( _interfaceProxy.getStartupMode() );
      }
    }

    public override void SetStartupMode( StartupMode startupMode )
    {
      lock ( _sychronizationObject )
      {
        if ( _proxySensor.ConnectionState != ConnectionState.Connected )
          throw new NotConnectedException();
        // MapKeyToValue is the reverse direction of the getter's MapValueToKey.
        _interfaceProxy.setStartupMode( MappingTable<StartupModeMap, StartupMode, StartupModeProxy>.Map.MapKeyToValue( startupMode ) );
      }
    }

    private class StartupModeMap : MappingTable<StartupModeMap, StartupMode, StartupModeProxy>
    {
      protected override void Fill()
      {
        // Each public mode is paired with exactly one proxy value, so get and set translate
        // through the same table.
        Add( StartupMode.SurveyMode, StartupModeProxy.SM_Survey );
        Add( StartupMode.MonitoringMode, StartupModeProxy.SM_Monitoring );
        Add( StartupMode.AutoStart, StartupModeProxy.SM_AutoStart );
        Add( StartupMode.AutoLevel, StartupModeProxy.SM_AutoLevel );
        Add( StartupMode.MachineControl, StartupModeProxy.SM_MachineControl );
        Add( StartupMode.RemoteAccess, StartupModeProxy.SM_RemoteAccess );
      }
    }
  }
}
