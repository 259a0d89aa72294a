/*
 * Supplies the DeleteInstance override for a native GC_MakeTranslation pointer: a non-null
 * pointer, reinterpreted as opencascade.NativeRecord* at the same address, goes to Module1.apxo,
 * then Module1.bpiv, and the field is nulled.
 */
namespace NativeHandles
{
    public abstract partial class TranslationWrapper : TranslationWrapperBase
    {
        protected override unsafe void DeleteInstance()
        {
            global::GC_MakeTranslation* ptr = (global::GC_MakeTranslation*)(void*)this._NativeInstance;
            bool flag = ptr != null;
            if (flag)
            {
                global::GC_MakeTranslation* ptr2 = ptr;
                opencascade.NativeRecord* ptr3 = (opencascade.NativeRecord*)ptr2;
                Module1.apxo(ptr3);
                Module1.bpiv((void*)ptr2);
                this._NativeInstance = null;
            }
        }
    }
}
