// Stand-in for the SDK's sensor property feature types (Interfaces.SensorProperties, DriverCommon.Interfaces.SensorProperties) (see README.md).
using System;
using System.Collections.Generic;
using Brimeto.Ssi.DriverCommon;

namespace Brimeto.Ssi.Interfaces.SensorProperties
{
    public interface ISensorProperty
    {
    }

    public interface ISensorNameProperty : ISensorProperty
    {
        string Value { get; }
    }

    public interface ISensorModelProperty : ISensorProperty
    {
        string Value { get; }
    }

    public interface ISensorSerialNumberProperty : ISensorProperty
    {
        string Value { get; }
    }

    public interface ISensorFirmwareProperty : ISensorProperty
    {
        string Value { get; }
    }

    public interface ISensorFirmwareWarrantyDateProperty : ISensorProperty
    {
        DateTime Value { get; }
    }

    public interface ISensorInstalledMemoryProperty : ISensorProperty
    {
        long Value { get; }
    }

    public interface ISsiSensorProperties : ISsiInterface
    {
        /// <summary>The properties the sensor offers.</summary>
        IEnumerable<ISensorProperty> ListSupportedProperties();
    }
}

namespace Brimeto.Ssi.DriverCommon.Interfaces.SensorProperties
{
    using global::Brimeto.Ssi.Interfaces.SensorProperties;

    public class SensorNameProperty : ISensorNameProperty
    {
        public string Value { get; set; }
    }

    public class SensorModelProperty : ISensorModelProperty
    {
        public string Value { get; set; }
    }

    public class SensorSerialNumberProperty : ISensorSerialNumberProperty
    {
        public string Value { get; set; }
    }

    public class SensorFirmwareProperty : ISensorFirmwareProperty
    {
        public string Value { get; set; }
    }

    public class SensorFirmwareWarrantyDateProperty : ISensorFirmwareWarrantyDateProperty
    {
        public DateTime Value { get; set; }
    }

    public class SensorInstalledMemoryProperty : ISensorInstalledMemoryProperty
    {
        public long Value { get; set; }
    }

    public class FirmwareUpdateRecommendedProperty : ISensorProperty
    {
        public bool Value { get; set; }
    }

    public abstract class SsiSensorPropertiesBase : ISsiSensorProperties
    {
        protected abstract IEnumerable<ISensorProperty> Properties { get; }

        public IEnumerable<ISensorProperty> ListSupportedProperties()
        {
            return Properties;
        }
    }
}
