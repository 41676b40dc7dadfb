/*
 * Frame shapes numbered 0 to 6 by position; FT_Rectangular is the zero default.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper;

public enum FrameTypeProxy
{
    FT_Rectangular                      = 0,
    FT_RectangularHorizontalComplementary,
    FT_Polygonal,
    FT_Full,
    FT_Ring,
    FT_Dome,
    FT_Planar

}
