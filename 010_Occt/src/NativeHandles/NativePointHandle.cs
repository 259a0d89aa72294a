/*
 * DeleteInstance hands the held Blend_Point pointer to bpiv, then nulls the field, so a second
 * call returns early without calling bpiv again.
 */
namespace NativeHandles
{
    public abstract partial class NativePointHandle : NativePointHandleBase
    {
        protected override unsafe void DeleteInstance()
        {
            var nativePtr = _NativeInstance;

            if (null == nativePtr) return;
                global::Module1.bpiv((void*)nativePtr);
            _NativeInstance = null;
        }
    }
}
