/*
 * Supplies the native teardown for the Bisector_PolyBis wrapper: DeleteInstance passes a non-null
 * pointer to Module1.bpiv once, then clears the field so that a repeated call does nothing.
 */
namespace NativeHandles
{
    /// <summary>
    /// 类 Bisector_PolyBis 的封装类
    /// </summary>
    abstract public partial class BisectorPolyBisHandle : BisectorPolyBisHandleBase
    {
        /// <summary>
        /// 销毁非托管指针。必须实现删除方法。
        /// </summary>
        protected override unsafe void DeleteInstance()
        {
            Bisector_PolyBis *ptr = _NativeInstance;
            if ((global::System.IntPtr)ptr != global::System.IntPtr.Zero)
            {
                global::Module1.bpiv(ptr);
                _NativeInstance = null;
            }
        }
    }
}
