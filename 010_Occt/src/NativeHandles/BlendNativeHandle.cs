/*
 * Supplies the native teardown that BlendNativeHandleBase runs when the wrapper owns its pointer,
 * from Dispose, the finalizer, SetInstance and the NativeInstancePtr setter.
 */
namespace NativeHandles
{
    /// <summary>
    /// 类 BiTgte_Blend 的封装类
    /// </summary>
    abstract public partial class BlendNativeHandle : BlendNativeHandleBase
    {
        /// <summary>
        /// 销毁非托管指针。必须实现删除方法。
        /// </summary>
        protected override unsafe void DeleteInstance()
        {
            BiTgte_Blend *ptr = _NativeInstance;
            if ((global::System.IntPtr)ptr != global::System.IntPtr.Zero)
            {
                BiTgte_Blend *nativeInstance = ptr;
                // Both calls get the same saved pointer, in this order.
                global::Module1.ashl(nativeInstance);
                global::Module1.bpiv(nativeInstance);
                // Clearing the field makes any second call skip both calls.
                _NativeInstance = null;
            }
        }
    }
}
