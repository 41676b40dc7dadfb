using System;
using System.Collections.Generic;
using Brimeto.Ssi;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon.Connection;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.Interfaces.SensorName;
using Brimeto.Ssi.Interfaces.SensorProperties;

// The start: plays the caller's part (an application licence, a concrete driver and sensor) against the
// simulated driver library of the native stand-in, and prints what comes back.
var driver = new ExampleDriver(new ExampleLicense());
var information = driver.DriverInformation;
Console.WriteLine($"Driver: {information.DisplayName} {information.Version} ({information.LicenseName})");
Console.WriteLine($"        {information.Copyright}, id {information.UniqueId}");

using var sensor = driver.CreateSensor();
sensor.ConnectionStateChanged += (sender, e) => Console.WriteLine($"  state changed: {e.ConnectionState}");
var ip = (ConnectionParameterIPSettings)sensor.CreateConnectionParameter(ConnectionParameterType.IPSettings);
ip.Host = "127.0.0.1";
ip.Port = 5017;
sensor.Connect(new ConnectionSettings(ConnectionType.NativeTcp, new IConnectionParameter[] { ip }));
Console.WriteLine($"Sensor: {sensor.ConnectionState}, features: {string.Join(", ", sensor.ListSupportedInterfaceTypes())}");

var sensorName = sensor.GetInterface<ISsiSensorName>();
sensorName.SetSensorName("Example S7");
Console.WriteLine($"Sensor name: {sensorName.GetSensorName()}");
Console.WriteLine("Sensor properties:");
foreach (var property in sensor.GetInterface<ISsiSensorProperties>().ListSupportedProperties())
    Console.WriteLine($"  {property.GetType().Name}: {property.GetType().GetProperty("Value").GetValue(property)}");

sensor.Disconnect();
Console.WriteLine($"Sensor: {sensor.ConnectionState}");

class ExampleLicense : IApplicationLicense
{
    public string ApplicationId => "example-application";
    public string HostSerialNumber => "example-host";
    public bool IsSensorDriverAllowed(string sensorModel) => true;
}

class ExampleDriver : Brimeto.Ssi.DriverProxy.Common.Windows.Bridge.ProxyDriver
{
    public ExampleDriver(IApplicationLicense license) : base(license, "BrimetoSsiSimulatedDriver") { }
    public ExampleSensor CreateSensor() => new ExampleSensor(_driverProxy);
}

class ExampleSensor : ProxySensor
{
    public ExampleSensor(IDriverProxy driverProxy) : base(driverProxy) { }
}
