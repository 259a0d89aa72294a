/*
 * Gives builder wrappers a concrete DeleteInstance: a non-null BRepPrim_Builder pointer goes to
 * Module1.bpiv and the field is cleared, so later releases find nothing to delete.
 */
namespace NativeHandles
{
    using System;

    public abstract partial class DeletableBuilderBase : NativeHandles.NativeBuilderBase
    {
        protected override unsafe void DeleteInstance()
        {
            BRepPrim_Builder* nativeInstance = _NativeInstance;
            if (((IntPtr)nativeInstance) != IntPtr.Zero)
            {
                Module1.bpiv(nativeInstance);
                _NativeInstance = null;
            }
        }
    }
}
