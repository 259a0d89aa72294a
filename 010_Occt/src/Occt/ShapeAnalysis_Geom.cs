/*
 * Declares an empty sealed class whose only member is a public parameterless constructor.
 */
namespace Occt
{
    public unsafe sealed class ShapeAnalysis_Geom
    {
        public ShapeAnalysis_Geom()
        {
        }
    }
}
