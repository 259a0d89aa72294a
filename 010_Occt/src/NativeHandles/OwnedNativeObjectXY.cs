/*
 * Frees the wrapped native XY inspector through Module1.delete when the pointer is non-null, then
 * nulls it so it is not freed again.
 */
namespace NativeHandles
{
    using Occt;

    public abstract unsafe partial class OwnedNativeObjectXY : NativeObjectXY
    {
        // Methods
        protected override void DeleteInstance()
        {
            global::NCollection_CellFilter_InspectorXY* _NativeInstance = this._NativeInstance;
            if (_NativeInstance != null)
            {
                Module1.delete((void*)_NativeInstance, 1u);
                this._NativeInstance = null;
            }
        }
    }
}
