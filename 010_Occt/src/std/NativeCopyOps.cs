/*
 * Declares a native-class struct whose AssignFrom hook has an empty body and copies nothing.
 */
using System.Runtime.CompilerServices;

namespace std
{
    [NativeCppClass]
    unsafe struct NativeCopyOps
    {
        [SpecialName]
        public static void AssignFrom(NativeCopyOps* target, NativeCopyOps* source)
        {
        }
    }
}
