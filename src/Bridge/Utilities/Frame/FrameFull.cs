/*
 * Presents a full frame through the public interface with no settable geometry: only read-only
 * vertical limits and bounds, each fetched from the driver proxy facet on every access.
 */
#pragma warning disable 1591

using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.Interfaces.Utilities.Frame;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Utilities.Frame
{
    public class FrameFull :
        Frame,
        IFrameFull
    {
        public FrameFull(Wrapper.IFrameProxy proxyObject) : base(FrameTypeMap.Map.MapValueToKey(proxyObject.getFrameType()), proxyObject) { }

        private IFrameFullProxy FrameFullProxy => IFrameProxy.getFrameFull(ProxyObject);
        private IFrameVerticalLimitsProxy FrameVerticalLimitsProxy => IFrameProxy.getFrameVerticalLimits(ProxyObject);
        private IFrameBoundsProxy FrameBoundsProxy => IFrameProxy.getFrameBounds(ProxyObject);

        #region VerticalLimits

        public double VerticalLimitMin => FrameVerticalLimitsProxy.getVerticalLimitMin();
        public double VerticalLimitMax => FrameVerticalLimitsProxy.getVerticalLimitMax();

        #endregion
        #region Bounds

        /// <summary>
        /// Unlike the planar and polygonal wrappers, this wraps the driver bounding frame directly,
        /// with no null check or clone, so the wrapper holds the returned proxy itself.
        /// </summary>
        public IFrameRectangular BoundingFrame => new FrameRectangular(FrameBoundsProxy.getBoundingFrame());

        public double HorizontalSpan => FrameBoundsProxy.getHorizontalSpan();
        public double VerticalSpan => FrameBoundsProxy.getVerticalSpan();

        #endregion
    }
}
