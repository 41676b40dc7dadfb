/*
 * Exposes a polygonal frame's vertex list, vertical limits and bounds by forwarding to the
 * polygonal, vertical-limit and bounds facets of the driver proxy. The class is internal, so
 * outside code reaches it only through IFramePolygonal, such as the value Frame.MapFrame returns
 * for a polygonal driver frame.
 */
#pragma warning disable 1591

using System.Collections.Generic;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.Interfaces.Utilities.Frame;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Utilities.Frame
{
    internal class FramePolygonal :
        Frame,
        IFramePolygonal
    {
       public FramePolygonal(Wrapper.IFrameProxy proxyObject) : base(FrameTypeMap.Map.MapValueToKey(proxyObject.getFrameType()), proxyObject) { }

        private IFrameBoundsProxy FrameBoundsProxy => IFrameProxy.getFrameBounds(ProxyObject);
        private IFrameVerticalLimitsProxy FrameVerticalLimitsProxy => IFrameProxy.getFrameVerticalLimits(ProxyObject);
        private IFramePolygonalProxy FramePolygonalProxy => IFrameProxy.getFramePolygonal(ProxyObject);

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
                // Cloning gives the wrapper its own bounding proxy. A null driver bounding frame,
                // or a MapFrame result that is not rectangular, gives null.
                return boundingFrame != null ? Frame.MapFrame(boundingFrame.clone()) as IFrameRectangular : null;
            }
        }

        public double HorizontalSpan => FrameBoundsProxy.getHorizontalSpan();
        public double VerticalSpan => FrameBoundsProxy.getVerticalSpan();

        #endregion
        #region Polygonal

        public System.Collections.Generic.ICollection<Interfaces.Utilities.Frame.HaVaAngles> VertexList
        {
            get
            {
                // The getter copies each driver vertex into a fresh list, so edits to the returned
                // collection are not written back. Only assigning VertexList updates the driver.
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
                HaVaAnglesVector proxyVertexList = null;
                // For a null value, proxyVertexList stays null and null is what reaches
                // setVertexList. For three vertices, three HaVaAnglesProxy items are added in
                // enumeration order.
                if (value != null)
                {
                    proxyVertexList = new HaVaAnglesVector();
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
    }
}
