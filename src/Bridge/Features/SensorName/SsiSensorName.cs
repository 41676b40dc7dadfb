/*
 * Passes sensor name reads and writes straight through to the proxy's name interface without
 * caching, checking the connection on each call rather than in the constructor.
 */
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon.Interfaces;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Features.SensorName
{
  internal class SsiSensorName : SsiSensorNameBase
  {
    private readonly ProxySensor _proxySensor;
    private readonly ISsiSensorNameProxy _interface;

    public SsiSensorName( ProxySensor proxySensor, ISsiInterfaceProxy interfaceProxy )
    {
      _proxySensor = proxySensor;
      _interface = ISsiSensorNameProxy.getSsiSensorName( interfaceProxy );
    }

    public override string GetSensorName()
    {
      if ( _proxySensor.ConnectionState != ConnectionState.Connected )
        throw new NotConnectedException();
      return _interface.getName();
    }

    public override void SetSensorName( string sensorName )
    {
      if ( _proxySensor.ConnectionState != ConnectionState.Connected )
        throw new NotConnectedException();
      // The name is forwarded unchanged; no validation happens on this side.
      _interface.setName( sensorName );
    }
  }
}
