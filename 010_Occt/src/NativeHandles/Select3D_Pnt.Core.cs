/*
 * Frees a non-null native point by passing it to Module1.delete, then clears the pointer so later
 * releases skip it.
 */
namespace NativeHandles
{
    public abstract partial class PntNativeWrapper : PntNativeWrapperBase
    {
        protected override unsafe void DeleteInstance()
        {
            global::Select3D_Pnt* pntPtr = this._NativeInstance;
            if (null != pntPtr)
            {
                Module1.delete(pntPtr, 12);
                this._NativeInstance = null;
            }
        }
    }
}
