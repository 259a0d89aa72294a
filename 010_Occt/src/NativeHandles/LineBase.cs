/*
 * Supplies NativeLineObject's delete step for lines: passes the address 0x24 bytes in to
 * Module1.bdwr, then the pointer to Module1.bpiv, and nulls it.
 */
namespace NativeHandles
{
    public abstract partial class LineBase : NativeLineObject
    {
        protected override unsafe void DeleteInstance()
        {
            Hatch_Line* ptr;
            Hatch_Line* temp;
            temp = _NativeInstance;
            if (!(((Hatch_Line*)0) == temp)) {
                ptr = temp;
                Module1.bdwr( (LineChild*)((nint)ptr + 0x24) );
                Module1.bpiv( (void*)ptr );
                _NativeInstance = (Hatch_Line*)0;
            }
        } 
    }
}
