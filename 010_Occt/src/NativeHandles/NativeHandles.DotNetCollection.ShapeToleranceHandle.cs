/*
 * Native teardown that ShapeToleranceHandleBase calls for an owned ShapeFix_ShapeTolerance. It
 * passes the pointer to Module1.bpiv and nulls the field, so a repeat call does nothing.
 */
namespace NativeHandles
{
    public abstract partial class ShapeToleranceHandle : ShapeToleranceHandleBase
    {
        protected override unsafe void DeleteInstance()
        {
            global::ShapeFix_ShapeTolerance* _ptr = _NativeInstance;
            if (((_ptr) != null))
            {
                
                Module1.bpiv((void*)_ptr);
                _NativeInstance = null;
            }
        }
    }
}
