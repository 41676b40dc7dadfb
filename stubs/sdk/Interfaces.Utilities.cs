// Stand-in for the SDK's frame utility types (Interfaces.Utilities.Frame, Interfaces.Utilities.Types) (see README.md).
using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.Utilities.Types
{
    public enum FrameType
    {
        Rectangular,
        RectangularHorizontalComplementary,
        Polygonal,
        Full,
        Ring,
        Dome,
        Planar
    }
}

namespace Brimeto.Ssi.Interfaces.Utilities.Frame
{
    using global::Brimeto.Ssi.Interfaces.Utilities.Types;

    /// <summary>A direction as horizontal and vertical angle.</summary>
    public class HaVaAngles
    {
        public HaVaAngles(double horizontalAngle, double verticalAngle)
        {
            HorizontalAngle = horizontalAngle;
            VerticalAngle = verticalAngle;
        }

        public double HorizontalAngle { get; }

        public double VerticalAngle { get; }
    }

    /// <summary>A region of directions around the instrument.</summary>
    public interface IFrame
    {
        FrameType FrameType { get; }

        bool Equals(IFrame other);
    }

    public interface IFrameVerticalLimits
    {
        double VerticalLimitMin { get; }

        double VerticalLimitMax { get; }
    }

    public interface IFrameBounds
    {
        IFrameRectangular BoundingFrame { get; }

        double HorizontalSpan { get; }

        double VerticalSpan { get; }
    }

    public interface IFrameRectangular : IFrame, IFrameVerticalLimits, IFrameBounds
    {
        HaVaAngles UpperLeftCorner { get; }

        HaVaAngles LowerRightCorner { get; }

        void SetOppositeCorners(HaVaAngles upperLeft, HaVaAngles lowerRight);
    }

    public interface IFramePolygonal : IFrame, IFrameVerticalLimits, IFrameBounds
    {
        ICollection<HaVaAngles> VertexList { get; set; }
    }

    public interface IFramePlanar : IFrame, IFrameVerticalLimits, IFrameBounds
    {
        ICollection<HaVaAngles> VertexList { get; set; }
    }

    public interface IFrameDome : IFrame, IFrameVerticalLimits, IFrameBounds
    {
        double VerticalAngle { get; set; }
    }

    public interface IFrameRing : IFrame, IFrameVerticalLimits, IFrameBounds
    {
        double StartVerticalAngle { get; set; }

        double StopVerticalAngle { get; set; }
    }

    public interface IFrameFull : IFrame, IFrameVerticalLimits, IFrameBounds
    {
    }
}
