/*
 * Gives SplitToolNativeBase its release step: a held pointer is passed to Module1.bpiv and the
 * field is cleared, and a null pointer is skipped.
 */
namespace NativeHandles
{
    public abstract partial class SplitToolOwningHandle : SplitToolNativeBase
    {
        /// <summary>
        /// 销毁资源
        /// </summary>
        protected override unsafe void DeleteInstance()
        {

            ShapeFix_SplitTool* instance = _NativeInstance;
            if (instance != null)
            {
                Module1.bpiv((void*)instance);
                this._NativeInstance = null;
            }
        }
    }
}
