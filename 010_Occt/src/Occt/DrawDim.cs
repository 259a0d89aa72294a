/*
 * Declares an empty class whose only member is a parameterless constructor.
 */
namespace Occt
{
    using OCCTK;
    using NativeHandles;
    public class DrawDim
    {
        public DrawDim()
        {
        }
    }
}
