/*
 * Supplies the apply-sequence wrapper's native release: a held pointer goes to one native call,
 * then the field is cleared.
 */
namespace NativeHandles
{
    public abstract partial class OwnedApplySequenceBase : NativeApplySequenceBase
    {
        /// <summary>
        /// 销毁资源
        /// </summary>
        protected override unsafe void DeleteInstance()
        {

            ShapeProcessAPI_ApplySequence* instance = _NativeInstance;
            if (instance != null)
            {
                Module1.bktv(instance, 1u);
                this._NativeInstance = null;
            }
        }
    }
}
