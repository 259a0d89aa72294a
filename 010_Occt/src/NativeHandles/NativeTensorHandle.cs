/*
 * DeleteInstance releases the held pointer with two native calls: BlendFunc_Tensor_F1 on it viewed
 * as NativeRealArray*, then bpiv on the same address, and finally nulls the field.
 */
namespace NativeHandles
{
    public abstract partial class NativeTensorHandle : NativeTensorHandleBase
    {
        protected override unsafe void DeleteInstance()
        {
            var nativePtr = _NativeInstance;

            if (null == nativePtr) return;
                var ptr = nativePtr;
                global::Module1.BlendFunc_Tensor_F1 ((NativeRealArray*)ptr);
                global::Module1.bpiv((void*)ptr);
            _NativeInstance = null;
        }
    }
}
