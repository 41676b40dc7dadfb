/*
 * Exposes a dome frame's vertical angle, vertical limits and bounds by forwarding each property to
 * the matching facet of the driver frame proxy. The private facet properties call the IFrameProxy
 * accessors on every use, so nothing is cached and each read or write reaches the driver object.
 */
#pragma warning disable 1591

using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.Interfaces.Utilities.Frame;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Utilities.Frame
{
    public class FrameDome :
        Frame,
        IFrameDome
    {
        public FrameDome(Wrapper.IFrameProxy proxyObject) : base(FrameTypeMap.Map.MapValueToKey(proxyObject.getFrameType()), proxyObject) { }

        private IFrameDomeProxy FrameDomeProxy => IFrameProxy.getFrameDome(ProxyObject);
        private IFrameVerticalLimitsProxy FrameVerticalLimitsProxy => IFrameProxy.getFrameVerticalLimits(ProxyObject);
        private IFrameBoundsProxy FrameBoundsProxy => IFrameProxy.getFrameBounds(ProxyObject);

        #region VerticalLimits

        public double VerticalAngle
        {
            get => FrameDomeProxy.getVerticalAngle();
            set => FrameDomeProxy.setVerticalAngle(value);
        }

        public double VerticalLimitMin => FrameVerticalLimitsProxy.getVerticalLimitMin();
        public double VerticalLimitMax => FrameVerticalLimitsProxy.getVerticalLimitMax();

        #endregion

        #region Bounds

        /// <summary>
        /// Each read builds a new FrameRectangular around the driver's bounding frame, and that
        /// wrapper's FrameType comes from the bounding proxy's own reported type.
        /// </summary>
        public IFrameRectangular BoundingFrame => new FrameRectangular(FrameBoundsProxy.getBoundingFrame());

        public double HorizontalSpan => FrameBoundsProxy.getHorizontalSpan();
        public double VerticalSpan => FrameBoundsProxy.getVerticalSpan();

        #endregion

    }
}
