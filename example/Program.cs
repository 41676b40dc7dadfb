using System;
using System.Collections.Generic;
using Brimeto.Ssi;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon.Connection;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;

// The start: plays the caller's part (an application licence, a concrete driver and sensor) against the
// simulated driver library of the native stand-in, and prints what comes back.
var driver = new ExampleDriver(new ExampleLicense());
var information = driver.DriverInformation;
Console.WriteLine($"Driver: {information.DisplayName} {information.Version} ({information.LicenseName})");
Console.WriteLine($"        {information.Copyright}, id {information.UniqueId}");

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
