/*
 * Frees the native Bisector_PointOnBis by passing its pointer to Module1.bpiv, then nulls the
 * pointer so a repeated call does nothing.
 */
namespace NativeHandles
{
    public abstract partial class BisectorDeletableBase : BisectorObjectBase
    {
        protected override unsafe void DeleteInstance()
        {
            var instance = this._NativeInstance;
            if (!(instance == (global::Bisector_PointOnBis*)0))
            {
                Module1.bpiv((void*)instance);
                this._NativeInstance = (global::Bisector_PointOnBis*)0;
            }
        }
    }
}
