/*
 * Supplies the DeleteInstance override for a native GC_MakeTrimmedCylinder pointer: a non-null
 * pointer is offset four bytes, passed as opencascade.NativeComponent* to Module1.bbsc, the
 * original goes to Module1.bpiv, and the field is nulled.
 */
namespace NativeHandles
{
    public abstract partial class TrimmedCylinderWrapper : TrimmedCylinderWrapperBase
    {
        protected override unsafe void DeleteInstance()
        {
            global::GC_MakeTrimmedCylinder* ptr = (global::GC_MakeTrimmedCylinder*)(void*)this._NativeInstance;
            bool flag = ptr != null;
            if (flag)
            {
                global::GC_MakeTrimmedCylinder* ptr2 = ptr;
                opencascade.NativeComponent* ptr3 = (opencascade.NativeComponent*)((byte*)ptr2 + 4);
                Module1.bbsc(ptr3);
                Module1.bpiv((void*)ptr2);
                this._NativeInstance = null;
            }
        }
    }
}
