// Stand-in for the SDK's instrument accuracy feature types (Interfaces.InstrumentAccuracies, DriverCommon.Interfaces.InstrumentAccuracies) (see README.md).
using System.Collections.Generic;
using Brimeto.Ssi.DriverCommon;

namespace Brimeto.Ssi.Interfaces.InstrumentAccuracies
{
    public enum InstrumentAccuracyProfile
    {
        Default,
        Prism,
        PrismTracking,
        DirectReflex,
        DirectReflexTracking
    }

    public interface IInstrumentAccuracy
    {
    }

    public interface ISsiInstrumentAccuracies : ISsiInterface
    {
        IInstrumentAccuracy GetAccuracy();

        IEnumerable<InstrumentAccuracyProfile> ListSupportedProfile();

        bool IsSupported(InstrumentAccuracyProfile profile);

        IInstrumentAccuracy GetAccuracyFromProfile(InstrumentAccuracyProfile profile);
    }
}

namespace Brimeto.Ssi.DriverCommon.Interfaces.InstrumentAccuracies
{
    using global::Brimeto.Ssi.Interfaces.InstrumentAccuracies;

    public class InstrumentAccuracyTotalStation : IInstrumentAccuracy
    {
        public InstrumentAccuracyTotalStation(double horizontalAngleAccuracy, double verticalAngleAccuracy,
            double edmAccuracyAdditionConstant, double edmAccuracyScaleFactor)
        {
            HorizontalAngleAccuracy = horizontalAngleAccuracy;
            VerticalAngleAccuracy = verticalAngleAccuracy;
            EdmAccuracyAdditionConstant = edmAccuracyAdditionConstant;
            EdmAccuracyScaleFactor = edmAccuracyScaleFactor;
        }

        public double HorizontalAngleAccuracy { get; }

        public double VerticalAngleAccuracy { get; }

        public double EdmAccuracyAdditionConstant { get; }

        public double EdmAccuracyScaleFactor { get; }
    }

    public abstract class SsiInstrumentAccuraciesBase : ISsiInstrumentAccuracies
    {
        public abstract IInstrumentAccuracy GetAccuracy();

        public abstract IEnumerable<InstrumentAccuracyProfile> ListSupportedProfile();

        public abstract bool IsSupported(InstrumentAccuracyProfile profile);

        public abstract IInstrumentAccuracy GetAccuracyFromProfile(InstrumentAccuracyProfile profile);
    }
}
