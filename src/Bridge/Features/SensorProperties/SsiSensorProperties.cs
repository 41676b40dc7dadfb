/*
 * Reads up to seven sensor properties from the proxy once, in the constructor, and keeps them as a
 * fixed snapshot of public property objects. A property for which the proxy returns null leaves
 * its field null and is skipped later, so the exposed sequence holds only what the sensor
 * reported. The Properties getter replays the snapshot in a fixed order without querying the
 * sensor again, though it still requires a live connection.
 */
using System;
using System.Collections.Generic;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon.Interfaces.SensorProperties;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Features.SensorProperties
{
  public class SsiSensorProperties : SsiSensorPropertiesBase
  {
    private readonly ProxySensor _proxySensor;
    /// <summary>
    /// Each of these fields stays null when the sensor did not report that property.
    /// </summary>
    private readonly Interfaces.SensorProperties.ISensorFirmwareProperty _firmware;
    private readonly Interfaces.SensorProperties.ISensorNameProperty _name;
    private readonly Interfaces.SensorProperties.ISensorModelProperty _model;
    private readonly Interfaces.SensorProperties.ISensorSerialNumberProperty _serialNumber;
    private readonly Interfaces.SensorProperties.ISensorInstalledMemoryProperty _installed_memory;
    private readonly Interfaces.SensorProperties.ISensorFirmwareWarrantyDateProperty _firmwareWarrantyDate;
    private readonly FirmwareUpdateRecommendedProperty _fwUpdateRecommended;

    private ISsiSensorPropertiesProxy _interface;

    public SsiSensorProperties( ProxySensor proxySensor, ISsiInterfaceProxy interfaceProxy )
    {
      _proxySensor = proxySensor;

      if ( _proxySensor.ConnectionState != ConnectionState.Connected )
        throw new NotConnectedException();

      _interface = ISsiSensorPropertiesProxy.getSsiSensorProperties( interfaceProxy );

      // A null result means the sensor does not offer this property, and the matching field stays
      // null.
      var prop = Interface.getProperty( SensorPropertyTypeProxy.SPT_Firmware );
      if ( prop != null )
      {
        var value = ISensorPropertyProxy.getSensorFirmwareProperty( prop ).getValue();

        _firmware = new SensorFirmwareProperty{ Value = value };
      }

      prop = Interface.getProperty( SensorPropertyTypeProxy.SPT_FirmwareWarrantyDate );
      if ( prop != null )
      {
        var value = ISensorPropertyProxy.getSensorFirmwareWarrantyDateProperty( prop ).getValue();
        // The raw value counts seconds from the Unix epoch; for example 86400 becomes the instant
        // one day after it, with an unspecified DateTimeKind.
        _firmwareWarrantyDate = new SensorFirmwareWarrantyDateProperty { Value = new DateTime( 1970, 1, 1, 0, 0, 0 ).AddSeconds( value ) };
      }

      prop = Interface.getProperty( SensorPropertyTypeProxy.SPT_Name );
      if ( prop != null )
      {
        var value = ISensorPropertyProxy.getSensorNameProperty( prop ).getValue();

        _name = new SensorNameProperty{ Value = value };
      }

      prop = Interface.getProperty( SensorPropertyTypeProxy.SPT_Model );
      if ( prop != null )
      {
        var value = ISensorPropertyProxy.getSensorModelProperty( prop ).getValue();

        _model = new SensorModelProperty{ Value = value };
      }

      prop = Interface.getProperty( SensorPropertyTypeProxy.SPT_SerialNumber );
      if ( prop != null )
      {
        var value = ISensorPropertyProxy.getSensorSerialNumberProperty( prop ).getValue();

        _serialNumber = new SensorSerialNumberProperty { Value = value };
      }

      prop = Interface.getProperty( SensorPropertyTypeProxy.SPT_InstalledMemory );
      if ( prop != null )
      {
        var value = ISensorPropertyProxy.getInstalledMemoryProperty( prop ).getValue();

        _installed_memory = new SensorInstalledMemoryProperty { Value = value };
      }

      prop = Interface.getProperty( SensorPropertyTypeProxy.SPT_FirmwareUpdateRecommended );
      if ( prop != null )
      {
        var value = ISensorPropertyProxy.getFirmwareUpdateRecommendedProperty( prop ).getValue();

        _fwUpdateRecommended = new FirmwareUpdateRecommendedProperty { Value = value };
      }
    }

    protected override IEnumerable<Brimeto.Ssi.Interfaces.SensorProperties.ISensorProperty> Properties
    {
      get
      {
        // Because this getter is an iterator, the connection check runs when enumeration starts,
        // not when the property itself is read.
        if ( _proxySensor.ConnectionState != ConnectionState.Connected )
          throw new NotConnectedException();
        // The yield order (name, model, serial number, firmware, warranty date, memory, update
        // flag) differs from the order in which the constructor reads the properties.
        if ( _name != null )
          yield return _name;
        if ( _model != null )
          yield return _model;
        if ( _serialNumber != null )
          yield return _serialNumber;
        if ( _firmware != null )
          yield return _firmware;
        if ( _firmwareWarrantyDate != null )
          yield return _firmwareWarrantyDate;
        if ( _installed_memory != null )
          yield return _installed_memory;
        if ( _fwUpdateRecommended != null )
          yield return _fwUpdateRecommended;
      }
    }

    /// <summary>
    /// Gives derived classes access to the proxy; the constructor also reads through it.
    /// </summary>
    protected ISsiSensorPropertiesProxy Interface{ get{ return _interface; } }
  }
}
