using System.Linq;

namespace Occt 
{ 
    // @brief
    // Describes the basic tools of  the   curve  in  the Hermit   using for the
    // IntCS.
    // This package is used to connect the curves to the surfaces and to
    // call the generic computation of intersection between algorithmic
    // curves and surfaces.
    // This class provides all the tools to Intersect a surface from Adaptor3d and
    // a curve from AdaptorHCurve3d. 
    // It is used in the generic algorithm IntCurveSurface from IntCurveSurface.
    public sealed class IntCurveSurface_TheHCurveTool
    {
    }
} 
