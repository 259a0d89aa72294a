using Occt;

namespace Occt
{
    /// <summary>
    /// Describes functions which allow the computation of the
    /// local differential properties of points on a Curve from the Geom Package.
    /// This class provides "calculator" functions that compute
    /// the local differentiable properties of points defined on a curve from the Geom package.
    /// </summary>
    public class BRepLProp_CurveTool
    {
        /// <summary>
        /// This holds no state and wraps no native instance.
        /// </summary>
        public BRepLProp_CurveTool()
        {
        }
    }
}
