/*
 * Supplies the release step for an owning tool wrapper: a non-null pointer goes to Module1.botm,
 * then to Module1.bpiv, and the field is nulled.
 */
namespace NativeHandles
{
    public abstract partial class DimTolObjectsToolOwningHandle : DimTolObjectsToolNativeBase
    {
        protected override unsafe void DeleteInstance()
        {
            XCAFDimTolObjects_Tool* owned = this._NativeInstance;
            XCAFDimTolObjects_Tool* __this;
            if ((owned != null))
            {
                __this = owned;
                Module1.botm(((opencascade.NativeToolHandle*)(__this)));
                Module1.bpiv(((void*)(__this)));
                this._NativeInstance = null;
            }
        }
    }
}
