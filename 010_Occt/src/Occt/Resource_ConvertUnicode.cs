/*
 * Declares an empty Resource_ConvertUnicode class with no members.
 */
using opencascade;
using NativeHandles;

namespace Occt
{
    public class Resource_ConvertUnicode
    {
    }
}
