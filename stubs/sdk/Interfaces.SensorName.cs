// Stand-in for the SDK's sensor name feature types (Interfaces.SensorName, DriverCommon.Interfaces) (see README.md).
using Brimeto.Ssi.DriverCommon;

namespace Brimeto.Ssi.Interfaces.SensorName
{
    public interface ISsiSensorName : ISsiInterface
    {
        string GetSensorName();

        void SetSensorName(string sensorName);
    }
}

namespace Brimeto.Ssi.DriverCommon.Interfaces
{
    using global::Brimeto.Ssi.Interfaces.SensorName;

    public abstract class SsiSensorNameBase : ISsiSensorName
    {
        public abstract string GetSensorName();

        public abstract void SetSensorName(string sensorName);
    }
}
