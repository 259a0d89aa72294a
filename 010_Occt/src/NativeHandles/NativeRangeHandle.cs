/*
 * Frees the native Bnd_Range held by a range handle through Module1.delete, then clears the
 * pointer so a repeated call finds null and frees nothing.
 */
namespace NativeHandles
{
    unsafe public abstract partial class NativeRangeHandle : NativeRangeHandleBase
    {
        //---------------------------------------------------------------------
        // 销毁原生对象
        //---------------------------------------------------------------------
        protected override void DeleteInstance()
        {
            Bnd_Range* native = _NativeInstance;
            if (native != null)
            {
                // The size argument goes along with the pointer to the shared delete routine.
                Module1.delete(native, 16u);
                _NativeInstance = null;
            }
        }
    }
}
