/*
 * Exposes a ring frame's start and stop vertical angles as settable properties, plus read-only
 * vertical limits and bounds, each forwarded to the matching driver proxy facet on every access.
 */
#pragma warning disable 1591

using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.Interfaces.Utilities.Frame;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Utilities.Frame
{
    public class FrameRing :
        Frame,
        IFrameRing
    {
        public FrameRing(Wrapper.IFrameProxy proxyObject) : base(FrameTypeMap.Map.MapValueToKey(proxyObject.getFrameType()), proxyObject) { }
        

        private IFrameBoundsProxy FrameBoundsProxy      => IFrameProxy.getFrameBounds(ProxyObject);
        private IFrameRingProxy FrameRingProxy          => IFrameProxy.getFrameRing(ProxyObject);
        private IFrameVerticalLimitsProxy FrameVerticalLimitsProxy  => IFrameProxy.getFrameVerticalLimits(ProxyObject);

        #region Ring
        /// <summary>
        /// Each setter forwards its value unchanged in its own driver call, and no comparison with
        /// the other angle or with the vertical limits is made here.
        /// </summary>
        public double StartVerticalAngle
        {
            get => FrameRingProxy.getStartVerticalAngle();
            set => FrameRingProxy.setStartVerticalAngle(value);
        }
        public double StopVerticalAngle
        {
            get => FrameRingProxy.getStopVerticalAngle();
            set => FrameRingProxy.setStopVerticalAngle(value);
        }

        #endregion
        #region VerticalLimits

        public double VerticalLimitMin  => FrameVerticalLimitsProxy.getVerticalLimitMin();
        public double VerticalLimitMax  => FrameVerticalLimitsProxy.getVerticalLimitMax();

        #endregion

        #region Bounds

        /// <summary>
        /// A new FrameRectangular is built around the driver bounding frame on every read, so two
        /// reads give distinct wrappers, which Equals still matches when their proxies compare
        /// equal.
        /// </summary>
        public IFrameRectangular BoundingFrame  => new FrameRectangular(FrameBoundsProxy.getBoundingFrame());
        public double HorizontalSpan            => FrameBoundsProxy.getHorizontalSpan();
        public double VerticalSpan              => FrameBoundsProxy.getVerticalSpan();
        #endregion
    }
}
