/*
 * Frees the wrapped native hatcher by passing an inner address, then the object itself, to Module1
 * routines.
 */
namespace NativeHandles
{
    public abstract partial class HatcherBase : HatcherNativeBase
    {
        protected override unsafe void DeleteInstance()
        {
            Hatch_Hatcher* ptr;
            Hatch_Hatcher* temp;
            temp = _NativeInstance;
            if (!(((Hatch_Hatcher*)0) == temp)) {
                ptr = temp;
                Module1.bdwq( (HatcherChild*)((nint)ptr + 0x8) );
                Module1.bpiv( (void*)ptr );
                // Clearing the pointer keeps a second call from freeing it again.
                _NativeInstance = (Hatch_Hatcher*)0;
            }
        } 
    }
}
