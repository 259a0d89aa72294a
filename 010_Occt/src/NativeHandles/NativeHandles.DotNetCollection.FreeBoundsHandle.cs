/*
 * Native teardown that FreeBoundsHandleBase calls for an owned ShapeFix_FreeBounds object.
 */
namespace NativeHandles
{
    public abstract partial class FreeBoundsHandle : FreeBoundsHandleBase
    {
        protected override unsafe void DeleteInstance()
        {
            global::ShapeFix_FreeBounds* _ptr = _NativeInstance;
            if (((_ptr) != null))
            {
                global::ShapeFix_FreeBounds* ptr = _ptr;
                
                // The native destructor runs before Module1.bpiv receives the pointer. Nulling the
                // field afterwards makes a repeat call do nothing.
                Module1.opencascade_ShapeFix_FreeBounds_Destruct(ptr);
                Module1.bpiv((void*)ptr);
                _NativeInstance = null;
            }
        }
    }
}
