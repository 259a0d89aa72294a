/*
 * Declares an empty sealed class with only a parameterless constructor and no state.
 */
namespace Occt
{
    public unsafe sealed class BRepLProp_SurfaceTool
    {
        public BRepLProp_SurfaceTool()
        {
        }
    }
}
