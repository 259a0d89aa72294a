/*
 * Declares an empty public class with no members or base type.
 */
namespace Occt
{
    using System.Runtime.CompilerServices;
    using System.Security.Permissions;
    using NativeHandles;

    public class TopOpeBRepTool_GEOMETRY
    {
    }
}
