using System;
using Occt;

namespace NativeHandles
{
    /// <summary>
    /// Wrapper base that releases its native section attribute instance from the native heap.
    /// </summary>
    public abstract unsafe partial class HeapNativeObject : SectionAttributeNativeBase
    {
        protected override void DeleteInstance()
        {
            global::BOPAlgo_SectionAttribute* instance = _NativeInstance;
            // A null instance is skipped, so this runs safely after disposal.
            if ((IntPtr)instance != IntPtr.Zero)
            {
                // Clearing the pointer straight after the delete keeps a later dispose from
                // freeing it again.
                Module1.delete((void*)instance, 3u);
                _NativeInstance = null;
            }
        }
    }
}
