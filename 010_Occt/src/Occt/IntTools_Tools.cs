/*
 * Declares an empty sealed class with no members to call.
 */
using System.Runtime.CompilerServices;

namespace Occt
{
    using System.Runtime.ExceptionServices;
    using System.Security;
    
    public unsafe sealed class IntTools_Tools
    {
    }
}
