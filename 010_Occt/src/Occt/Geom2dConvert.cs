/*
 * Declares a sealed class with no members, which only introduces the Occt.Geom2dConvert name.
 */
namespace Occt
{
    public sealed class Geom2dConvert
    {
    }
}
