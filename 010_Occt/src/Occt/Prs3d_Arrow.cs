using NativeHandles;
using Occt;

namespace Occt
{
    /// <summary>
    /// Sealed and empty; it holds no native pointer and exposes no members.
    /// </summary>
    public unsafe sealed class Prs3d_Arrow
    {

    } //end unsafe sealed class Prs3d_Arrow
}
