/*
 * Reads instrument accuracies from a connected sensor through an accuracies proxy and converts
 * them into managed values. A private mapping table translates profiles between the managed and
 * proxy enums: managed to proxy for queries, and proxy to managed for listed results.
 * MapInstrumentAccuracy turns the proxy's accuracy into an InstrumentAccuracyTotalStation and
 * serves both the current-accuracy lookup and the per-profile lookup. The connection is checked
 * only when the object is built.
 */
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.InstrumentAccuracies;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.Interfaces.InstrumentAccuracies;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Features.InstrumentAccuracies
{

    /// <summary>
    /// Proxy implementation of interface <see cref="ISsiInstrumentAccuracies"/>
    /// </summary>
    internal class SsiInstrumentAccuracies : SsiInstrumentAccuraciesBase
    {
        private readonly ProxySensor _proxySensor;
        private readonly ISsiInstrumentAccuraciesProxy _interfaceProxy;

        public SsiInstrumentAccuracies(ProxySensor proxySensor, ISsiInterfaceProxy interfaceProxy)
        {
            _proxySensor = proxySensor;

            if (_proxySensor.ConnectionState != Ssi.Connection.ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

            _interfaceProxy = ISsiInstrumentAccuraciesProxy.getInstrumentAccuracies(interfaceProxy);
        }

        /// <summary>
        /// Returns null for a null proxy and for any accuracy type other than total station.
        /// </summary>
        private static IInstrumentAccuracy MapInstrumentAccuracy(IInstrumentAccuracyProxy accuracyProxy)
        {
            if (accuracyProxy == null)
            {
                return null;
            }

            if (accuracyProxy.getType() == InstrumentAccuracyTypeProxy.IAT_TotalStation)
            {
                // These start as NaN, so if the total station view cannot be obtained, a result is
                // still returned with all four values NaN rather than null.
                var horizontalAngleAccuracy = double.NaN;
                var verticalAngleAccuracy = double.NaN;
                var edmAccuracyAdditionConstant = double.NaN;
                var edmAccuracyScaleFactor = double.NaN;
                var totalStationAccuracyProxy = IInstrumentAccuracyTotalStationProxy.getInstrumentAccuracyTotalStation(accuracyProxy);
                if (totalStationAccuracyProxy != null)
                {
                    // The values are read in a different order from the constructor's arguments;
                    // each one goes to its matching parameter.
                    verticalAngleAccuracy = totalStationAccuracyProxy.getVerticalAngleAccuracy();
                    edmAccuracyAdditionConstant = totalStationAccuracyProxy.getEDMAccuracyAdditionConstant();
                    edmAccuracyScaleFactor = totalStationAccuracyProxy.getEDMAccuracyScaleFactor();
                    horizontalAngleAccuracy = totalStationAccuracyProxy.getHorizontalAngleAccuracy();
                }

                return new InstrumentAccuracyTotalStation(horizontalAngleAccuracy, verticalAngleAccuracy, edmAccuracyAdditionConstant, edmAccuracyScaleFactor);
            }
            return null;
        }


        public override IInstrumentAccuracy GetAccuracy()
        {
            return MapInstrumentAccuracy(_interfaceProxy.getAccuracy());
        }

        public override IEnumerable<InstrumentAccuracyProfile> ListSupportedProfile()
        {
            // The proxy list is fetched now, but the Select is deferred, so each profile is mapped
            // only when the result is enumerated, and again on each enumeration.
            return _interfaceProxy.listSupportedProfile().Select(x => MappingTable<InstrumentAccuracyProfileMap, InstrumentAccuracyProfile, InstrumentAccuracyProfileProxy>.Map.MapValueToKey(x));
        }

        public override bool IsSupported(InstrumentAccuracyProfile profile)
        {
            // The managed profile is mapped to the proxy value before the proxy is asked; the
            // answer comes from the proxy.
            return _interfaceProxy.isSupported(MappingTable<InstrumentAccuracyProfileMap, InstrumentAccuracyProfile, InstrumentAccuracyProfileProxy>.Map.MapKeyToValue(profile));
        }

        public override IInstrumentAccuracy GetAccuracyFromProfile(InstrumentAccuracyProfile profile)
        {
            // Uses the same mapping as IsSupported, then passes the result through
            // MapInstrumentAccuracy, so a result that is not a total station accuracy yields null.
            return MapInstrumentAccuracy(_interfaceProxy.getAccuracyFromProfile(MappingTable<InstrumentAccuracyProfileMap, InstrumentAccuracyProfile, InstrumentAccuracyProfileProxy>.Map.MapKeyToValue(profile)));
        }

        private class InstrumentAccuracyProfileMap : MappingTable<InstrumentAccuracyProfileMap, InstrumentAccuracyProfile, InstrumentAccuracyProfileProxy>
        {
            protected override void Fill()
            {
                // Five profiles are mapped; each pair serves both directions of the lookups above.
                Add(InstrumentAccuracyProfile.Default, InstrumentAccuracyProfileProxy.IAP_Default);
                Add(InstrumentAccuracyProfile.Prism, InstrumentAccuracyProfileProxy.IAP_Prism);
                Add(InstrumentAccuracyProfile.PrismTracking, InstrumentAccuracyProfileProxy.IAP_PrismTracking);
                Add(InstrumentAccuracyProfile.DirectReflex, InstrumentAccuracyProfileProxy.IAP_DirectReflex);
                Add(InstrumentAccuracyProfile.DirectReflexTracking, InstrumentAccuracyProfileProxy.IAP_DirectReflexTracking);
            }
        }
    }
}
