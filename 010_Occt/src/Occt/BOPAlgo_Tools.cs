/*
 * Declares a sealed class with no members, so it cannot be derived from and has no behaviour.
 */
namespace Occt
{
    public sealed class BOPAlgo_Tools
    {
    }

}
