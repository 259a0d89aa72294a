/*
 * Static helper that passes an integer to Module1.cbol and returns its result unchanged.
 */
namespace Occt
{
    using System.Runtime.ExceptionServices;
    using NativeHandles;
    
    
    public sealed class TCollection
    {
        public static int NextPrimeForMap(int I)
        {
            return Module1.cbol(I);
        }
    }
}
