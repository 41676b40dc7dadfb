/*
 * Checks the managed frame wrappers over native frames. Frame.MapFrame picks the managed class for
 * each native frame type. The tests set corners, vertices or a vertical angle, then read back
 * spans, vertical limits and bounding frames. Horizontal angles are in radians and wrap at 2π, so
 * a frame can cross zero. Equality compares the native frames' contents, and a null vertex list
 * clears a planar frame but is refused by a polygonal one.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using Brimeto.Ssi.DriverProxy.Common.Bridge.Utilities.Frame;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.Interfaces.Utilities.Frame;
using Brimeto.Ssi.Interfaces.Utilities.Types;
using Xunit;

namespace Brimeto.Ssi.DriverProxy.Common.Tests;

// The test plays a derived driver that hands its instrument's native frames to the library.
public class FrameTests
{
    // Stand-in export of the native library (stubs/native/frames.cpp), not part of the binding: plays
    // the derived driver's native side, which makes a frame of a given type.
    [DllImport("BrimetoSsiCommon")]
    private static extern IntPtr SimulatedCreateFrame(int frameType);

    /// <summary>
    /// The native side makes the frame; its type is passed as the enum's integer value, and the
    /// pointer is wrapped in an IFrameProxy before mapping.
    /// </summary>
    private static IFrame NewFrame(FrameTypeProxy type) => Frame.MapFrame(new IFrameProxy(SimulatedCreateFrame((int)type), true));

    /// <summary>
    /// Turns angles into a tuple so the assertions compare their two values.
    /// </summary>
    private static (double, double) Pair(HaVaAngles a) => (a.HorizontalAngle, a.VerticalAngle);

    /// <summary>
    /// Horizontal angles 6.0, 0.5 and 0.2 lie on both sides of zero, since 6.0 is just under 2π ≈
    /// 6.283; vertical angles run from 1.0 to 1.4.
    /// </summary>
    private static readonly HaVaAngles[] Vertices = { new(6.0, 1.0), new(0.5, 1.4), new(0.2, 1.2) };

    [Fact]
    public void MapFrameWrapsEachNativeTypeInItsClass()
    {
        Assert.IsAssignableFrom<IFrameRectangular>(NewFrame(FrameTypeProxy.FT_Rectangular));
        var complementary = NewFrame(FrameTypeProxy.FT_RectangularHorizontalComplementary);
        // The complementary frame uses the FrameRectangular class but still reports its own frame
        // type.
        Assert.IsType<FrameRectangular>(complementary);
        Assert.Equal(FrameType.RectangularHorizontalComplementary, complementary.FrameType);
        Assert.IsAssignableFrom<IFramePolygonal>(NewFrame(FrameTypeProxy.FT_Polygonal));
        Assert.IsType<FramePlanar>(NewFrame(FrameTypeProxy.FT_Planar));
        Assert.IsType<FrameDome>(NewFrame(FrameTypeProxy.FT_Dome));
        Assert.IsType<FrameRing>(NewFrame(FrameTypeProxy.FT_Ring));
        Assert.Equal(FrameType.Full, Assert.IsType<FrameFull>(NewFrame(FrameTypeProxy.FT_Full)).FrameType);
    }

    [Fact]
    public void RectangularFrameCornersSetReadBackAndSpanTheirRectangle()
    {
        var frame = (IFrameRectangular)NewFrame(FrameTypeProxy.FT_Rectangular);

        frame.SetOppositeCorners(new HaVaAngles(5.5, 1.0), new HaVaAngles(0.5, 1.6));

        Assert.Equal((5.5, 1.0), Pair(frame.UpperLeftCorner));
        Assert.Equal((0.5, 1.6), Pair(frame.LowerRightCorner));
        // From 5.5 to 0.5 the span wraps past 2π: 0.5 + 6.2832 − 5.5 ≈ 1.2832, compared to nine
        // decimal places.
        Assert.Equal(0.5 + 2 * Math.PI - 5.5, frame.HorizontalSpan, 9);
        Assert.Equal(0.6, frame.VerticalSpan, 9);
        Assert.Equal((1.0, 1.6), (frame.VerticalLimitMin, frame.VerticalLimitMax));
        // A plain rectangle is its own bounding frame, the same object.
        Assert.Same(frame, frame.BoundingFrame);

        // The horizontally complementary rectangle covers the rest of the circle; its bounds run
        // from the right corner round to the left one.
        var complementary = (IFrameRectangular)NewFrame(FrameTypeProxy.FT_RectangularHorizontalComplementary);
        complementary.SetOppositeCorners(new HaVaAngles(5.5, 1.0), new HaVaAngles(0.5, 1.6));
        var bounds = complementary.BoundingFrame;
        Assert.Equal(FrameType.Rectangular, bounds.FrameType);
        // The bounds swap the horizontal angles, running from 0.5 to 5.5 and so covering the part
        // of the circle the first rectangle leaves out.
        Assert.Equal((0.5, 1.0), Pair(bounds.UpperLeftCorner));
        Assert.Equal((5.5, 1.6), Pair(bounds.LowerRightCorner));
    }

    [Fact]
    public void PolygonalAndPlanarFramesVerticesSetReadBackAndBoundTheFrame()
    {
        var polygonal = (IFramePolygonal)NewFrame(FrameTypeProxy.FT_Polygonal);
        var planar = (IFramePlanar)NewFrame(FrameTypeProxy.FT_Planar);

        polygonal.VertexList = Vertices;
        planar.VertexList = Vertices;

        // The vertices read back in the order they were set.
        Assert.Equal(Vertices.Select(Pair), polygonal.VertexList.Select(Pair));
        Assert.Equal(Vertices.Select(Pair), planar.VertexList.Select(Pair));
        // The smallest arc round all vertices runs from 6.0 over north to 0.5.
        var bounds = polygonal.BoundingFrame;
        Assert.Equal((6.0, 1.0), Pair(bounds.UpperLeftCorner));
        // The lower right corner takes the largest vertical angle, 1.4, and the upper left the
        // smallest, 1.0.
        Assert.Equal((0.5, 1.4), Pair(bounds.LowerRightCorner));
        // The polygon's horizontal span is that of its bounds, 0.5 + 2π − 6.0 ≈ 0.783.
        Assert.Equal(bounds.HorizontalSpan, polygonal.HorizontalSpan, 9);
        // The planar frame's vertical span is 1.4 − 1.0 = 0.4.
        Assert.Equal(0.4, planar.VerticalSpan, 9);
    }

    [Fact]
    public void DomeFrameBoundsFollowItsVerticalAngle()
    {
        var dome = (IFrameDome)NewFrame(FrameTypeProxy.FT_Dome);

        dome.VerticalAngle = 1.2;

        // A dome reaches from vertical angle 0 down to the angle that was set.
        Assert.Equal((0.0, 1.2), (dome.VerticalLimitMin, dome.VerticalLimitMax));
        // Its bounds cover the full horizontal circle.
        Assert.Equal(2 * Math.PI, dome.BoundingFrame.HorizontalSpan, 9);
        Assert.Equal(1.2, dome.VerticalSpan, 9);
    }

    [Fact]
    public void EqualsComparesTheNativeFrames()
    {
        var a = (IFrameRectangular)NewFrame(FrameTypeProxy.FT_Rectangular);
        var b = (IFrameRectangular)NewFrame(FrameTypeProxy.FT_Rectangular);
        a.SetOppositeCorners(new HaVaAngles(1, 1), new HaVaAngles(2, 2));
        b.SetOppositeCorners(new HaVaAngles(1, 1), new HaVaAngles(2, 2));

        // Two separate frames with the same corners are equal.
        Assert.True(a.Equals(b));
        // Moving only b's lower right horizontal angle makes them unequal.
        b.SetOppositeCorners(new HaVaAngles(1, 1), new HaVaAngles(3, 2));
        Assert.False(a.Equals(b));
    }

    [Fact]
    public void NullVertexListClearsAPlanarFrameButIsRefusedByAPolygonalOne()
    {
        var planar = (IFramePlanar)NewFrame(FrameTypeProxy.FT_Planar);
        var polygonal = (IFramePolygonal)NewFrame(FrameTypeProxy.FT_Polygonal);
        planar.VertexList = Vertices;

        // On a planar frame null clears the vertices, leaving an empty list and no bounding frame.
        planar.VertexList = null;

        Assert.Empty(planar.VertexList);
        Assert.Null(planar.BoundingFrame);
        // A polygonal frame refuses null with ArgumentException.
        Assert.Throws<ArgumentException>(() => polygonal.VertexList = null);
    }
}
