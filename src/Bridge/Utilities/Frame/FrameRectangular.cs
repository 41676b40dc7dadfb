/*
 * Exposes rectangular and horizontally complementary rectangular frames, both of which
 * Frame.MapFrame maps to this class. The corners are read as copies from the driver's rectangular
 * facet and can only be changed together, through SetOppositeCorners. Vertical limits and spans
 * come from the shared limit and bounds facets.
 */
#pragma warning disable 1591

using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.Interfaces.Utilities.Frame;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Utilities.Frame
{
    public class FrameRectangular :
        Frame,
        IFrameRectangular
    {
        /// <summary>
        /// FrameType is taken from the proxy's own reported type, and BoundingFrame checks it to
        /// choose between returning this instance and wrapping the driver's bounding frame.
        /// </summary>
        public FrameRectangular(Wrapper.IFrameProxy proxyObject) : base(FrameTypeMap.Map.MapValueToKey(proxyObject.getFrameType()), proxyObject) { }

        private IFrameRectangularProxy FrameRectangularProxy                             => IFrameProxy.getFrameRectangular(ProxyObject);
        private IFrameVerticalLimitsProxy FrameVerticalLimitsProxy                       => IFrameProxy.getFrameVerticalLimits(ProxyObject);
        private IFrameBoundsProxy FrameBoundsProxy                                       => IFrameProxy.getFrameBounds(ProxyObject);
        public Interfaces.Utilities.Frame.HaVaAngles UpperLeftCorner
        {
            // Returns a new HaVaAngles copied from the driver corner, so changing the returned
            // value does not move the corner.
            get
            {
                var upperLeftCorner = FrameRectangularProxy.getUpperLeftCorner();
                return new Interfaces.Utilities.Frame.HaVaAngles(upperLeftCorner.getHorizontalAngle(), upperLeftCorner.getVerticalAngle());
            }
        }

        public Interfaces.Utilities.Frame.HaVaAngles LowerRightCorner
        {
            get
            {
                var lowerRightCorner = FrameRectangularProxy.getLowerRightCorner();
                return new Interfaces.Utilities.Frame.HaVaAngles(lowerRightCorner.getHorizontalAngle(), lowerRightCorner.getVerticalAngle());
            }
        }

        /// <summary>
        /// Both corners go to the driver in one call, upper-left first, and each is converted into
        /// a new HaVaAnglesProxy from its horizontal and vertical angles.
        /// </summary>
        public void SetOppositeCorners(Interfaces.Utilities.Frame.HaVaAngles upperleft, Interfaces.Utilities.Frame.HaVaAngles lowerRight)
        {
            FrameRectangularProxy.setOppositeCorners(
                new HaVaAnglesProxy(upperleft.HorizontalAngle, upperleft.VerticalAngle),
                new HaVaAnglesProxy(lowerRight.HorizontalAngle, lowerRight.VerticalAngle));
        }

        #region VerticalLimits

        public double VerticalLimitMin => FrameVerticalLimitsProxy.getVerticalLimitMin();
        public double VerticalLimitMax => FrameVerticalLimitsProxy.getVerticalLimitMax();
        #endregion
        #region Bounds

        /// <summary>
        /// A rectangle is its own bounding frame, so this returns the same instance; the
        /// horizontally complementary rectangle gets its bounding rectangle from the driver.
        /// </summary>
        public IFrameRectangular BoundingFrame => FrameType == Interfaces.Utilities.Types.FrameType.Rectangular ? this : new FrameRectangular(FrameBoundsProxy.getBoundingFrame());

        /// <summary>
        /// Spans are read from the bounds facet even for a plain rectangle, where BoundingFrame is
        /// this same instance.
        /// </summary>
        public double HorizontalSpan => FrameBoundsProxy.getHorizontalSpan();
        public double VerticalSpan => FrameBoundsProxy.getVerticalSpan();

        #endregion
    }
}
