/*
 * Exposes a planar frame as a polygon with vertical limits and bounds, reading and writing through
 * the polygonal, vertical-limit and bounds facets of the driver proxy. Vertex lists are converted
 * in both directions between public HaVaAngles values and driver HaVaAnglesProxy objects. The
 * bounding frame is cloned and dispatched through Frame.MapFrame.
 */
#pragma warning disable 1591

using System.Collections.Generic;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.Interfaces.Utilities.Frame;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Utilities.Frame
{
    public class FramePlanar :
        Frame,
        IFramePlanar
    {
        public FramePlanar(Wrapper.IFrameProxy proxyObject) : base(FrameTypeMap.Map.MapValueToKey(proxyObject.getFrameType()), proxyObject)
        { }

        private IFramePlanarProxy FramePlanarProxy => IFrameProxy.getFramePlanar(ProxyObject);
        private IFramePolygonalProxy FramePolygonalProxy => IFrameProxy.getFramePolygonal(ProxyObject);
        private IFrameVerticalLimitsProxy FrameVerticalLimitsProxy => IFrameProxy.getFrameVerticalLimits(ProxyObject);
        private IFrameBoundsProxy FrameBoundsProxy => IFrameProxy.getFrameBounds(ProxyObject);

        #region Polygonal

        public System.Collections.Generic.ICollection<Interfaces.Utilities.Frame.HaVaAngles> VertexList
        {
            // Returns a new list on each read, so adding or editing its items leaves the driver
            // frame unchanged, and the property must be assigned to apply changes. For driver
            // vertices (10, 5) and (20, 5), the result holds two HaVaAngles in that order.
            get
            {
                var vertexList = new List<Interfaces.Utilities.Frame.HaVaAngles>();
                foreach (var vertex in FramePolygonalProxy.getVertexList())
                {
                    vertexList.Add(new Interfaces.Utilities.Frame.HaVaAngles(vertex.getHorizontalAngle(), vertex.getVerticalAngle()));
                }
                return vertexList;
            }
            set
            {
                var vertexList = new List<HaVaAnglesProxy>();
                HaVaAnglesVector proxyVertexList = new HaVaAnglesVector();
                // A null value still sends an empty HaVaAnglesVector, while FramePolygonal passes
                // null in that case.
                if (value != null)
                {
                    foreach (var vertex in value)
                    {
                        var item = new HaVaAnglesProxy(vertex.HorizontalAngle, vertex.VerticalAngle);
                        vertexList.Add(item);
                        proxyVertexList.Add(item);
                    }
                }
                FramePolygonalProxy.setVertexList(proxyVertexList);

                vertexList.Clear();
            }
        }
        #endregion

        #region VerticalLimits

        public double VerticalLimitMin => FrameVerticalLimitsProxy.getVerticalLimitMin();
        public double VerticalLimitMax => FrameVerticalLimitsProxy.getVerticalLimitMax();
        #endregion

        #region Bounds

        public IFrameRectangular BoundingFrame
        {
            get
            {
                var boundingFrame = FrameBoundsProxy.getBoundingFrame();
                // The bounding proxy is cloned before wrapping. The as cast yields null if
                // MapFrame returns a wrapper that is not rectangular.
                return boundingFrame != null ? Frame.MapFrame(boundingFrame.clone()) as IFrameRectangular : null;
               }
        }

        public double HorizontalSpan => FrameBoundsProxy.getHorizontalSpan();
        public double VerticalSpan => FrameBoundsProxy.getVerticalSpan();

        #endregion
    }
}
