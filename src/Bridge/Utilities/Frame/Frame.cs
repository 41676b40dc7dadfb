/*
 * Wraps a driver frame proxy in the public frame interface and picks the concrete wrapper for each
 * driver frame type. MapFrame reads the proxy's reported type and constructs the matching
 * subclass. Each subclass constructor then translates that same type back through FrameTypeMap to
 * set FrameType. The base keeps only the proxy reference, and subclasses read their values from it
 * on each access.
 */
#pragma warning disable 1591

using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.Interfaces.Utilities.Frame;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Utilities.Frame
{
    /// <summary>
    /// 	<para>Base class for all frames</para>
    /// </summary>
    public class Frame : IFrame, IProxyObjectHolder<IFrameProxy>
	{

		/// <summary>
		/// Pairs each public frame type with its driver counterpart, and every subclass constructor
		/// resolves FrameType from this table.
		/// </summary>
		public class FrameTypeMap : MappingTable<FrameTypeMap, Interfaces.Utilities.Types.FrameType, FrameTypeProxy>
		{
			protected override void Fill()
			{
				Add(Interfaces.Utilities.Types.FrameType.Full, FrameTypeProxy.FT_Full);
				Add(Interfaces.Utilities.Types.FrameType.Dome, FrameTypeProxy.FT_Dome);
				Add(Interfaces.Utilities.Types.FrameType.Polygonal, FrameTypeProxy.FT_Polygonal);
				Add(Interfaces.Utilities.Types.FrameType.Planar, FrameTypeProxy.FT_Planar);
				Add(Interfaces.Utilities.Types.FrameType.Rectangular, FrameTypeProxy.FT_Rectangular);
				Add(Interfaces.Utilities.Types.FrameType.RectangularHorizontalComplementary, FrameTypeProxy.FT_RectangularHorizontalComplementary);
				Add(Interfaces.Utilities.Types.FrameType.Ring, FrameTypeProxy.FT_Ring);
			}
		}

        public Frame(Interfaces.Utilities.Types.FrameType frameType, IFrameProxy proxyObject)
        { 
            FrameType = frameType;
            ProxyObject = proxyObject;
        }

        /// <summary>
        /// Equality is decided by the driver objects. It is true only when other also holds an
        /// IFrameProxy and that proxy's equals reports a match with this one, so a null other or a
        /// frame without a proxy gives false.
        /// </summary>
        public bool Equals(IFrame other)
        {
            var otherProxyHolder = other as IProxyObjectHolder<IFrameProxy>;
            return otherProxyHolder?.ProxyObject.equals(ProxyObject) == true;
        }

        public Interfaces.Utilities.Types.FrameType FrameType { get; }

        public IFrameProxy ProxyObject { get; }

        public virtual void UpdateFromProxy()
        {
        }

        public static IFrame MapFrame(IFrameProxy proxyObject)
        {

            // Both rectangular driver types share FrameRectangular, which tells them apart by
            // FrameType. Any driver type not listed throws ArgumentException.
            switch (proxyObject.getFrameType())
            {
                case FrameTypeProxy.FT_Rectangular:
                case FrameTypeProxy.FT_RectangularHorizontalComplementary:
                    return new FrameRectangular(proxyObject);
                case FrameTypeProxy.FT_Polygonal:
                    return new FramePolygonal(proxyObject);
                case FrameTypeProxy.FT_Planar:
                    return new FramePlanar(proxyObject);
                case FrameTypeProxy.FT_Dome:
                    return new FrameDome(proxyObject);
                case FrameTypeProxy.FT_Ring:
                    return new FrameRing(proxyObject);
                case FrameTypeProxy.FT_Full:
                    return new FrameFull(proxyObject);
                default:
                    throw new System.ArgumentException("Unsupported frame type.");
            }
        }
    }
}
