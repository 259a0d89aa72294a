/*
 * Native teardown that IntersectionToolHandleBase calls for an owned ShapeFix_IntersectionTool
 * object.
 */
namespace NativeHandles
{
    public abstract partial class IntersectionToolHandle : IntersectionToolHandleBase
    {
        protected override unsafe void DeleteInstance()
        {
            global::ShapeFix_IntersectionTool* _ptr = _NativeInstance;
            if (((_ptr) != null))
            {
                global::ShapeFix_IntersectionTool* ptr = _ptr;
                
                // The native destructor runs before Module1.bpiv receives the pointer. Nulling the
                // field afterwards turns a repeated call into a no-op.
                Module1.opencascade_ShapeFix_IntersectionTool_Destruct((opencascade.IntersectionToolData*)ptr);
                Module1.bpiv((void*)ptr);
                _NativeInstance = null;
            }
        }
    }
}
