/*
 * Frees non-null native point data: Module1.bpil gets the int at its start before Module1.delete
 * releases it, then the pointer is cleared.
 */
namespace NativeHandles
{
    public abstract partial class PointDataNativeWrapper : PointDataWrapper
    {
        protected override unsafe void DeleteInstance()
        {
            global::Select3D_PointData* dataPtr = this._NativeInstance;
            if (null != dataPtr)
            {
                Module1.bpil(*((int*) dataPtr));
                Module1.delete(dataPtr, 8);
                this._NativeInstance = null;
            }
        }
    }
}
