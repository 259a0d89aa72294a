/*
 * Releases an owned BRepOffset_Tool by passing its pointer to Module1.bpiv, skipping a null
 * pointer and clearing the field afterwards.
 */
namespace NativeHandles
{
    public abstract partial class ReleasingNativeHandle : BRepOffsetToolNativeBase
    {
        protected override unsafe void DeleteInstance()
        {
            BRepOffset_Tool* forMemoryRelease = this._NativeInstance;
            if (0L == (long)forMemoryRelease)
                return;
            Module1.bpiv((void*)forMemoryRelease);
            this._NativeInstance = null;
        }
    }
}
