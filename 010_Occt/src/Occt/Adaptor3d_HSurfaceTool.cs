/*
 * Declares a sealed, stateless class that has only an empty public constructor.
 */
namespace Occt
{
    public sealed class Adaptor3d_HSurfaceTool
    {
        public Adaptor3d_HSurfaceTool()
        {

        }
    }
}
