/*
 * Gives QuadricHandleBase a working DeleteInstance by passing the held IntSurf_Quadric pointer to
 * Module1.bpiv.
 */
namespace NativeHandles
{
    public unsafe abstract partial class QuadricWrapperBase : QuadricHandleBase
    {
        protected override unsafe void DeleteInstance()
        {
            IntSurf_Quadric* ptr = _NativeInstance;
            if (null != ptr)
            {
                {
                    IntSurf_Quadric* instance = ptr;
                    Module1.bpiv((void*) instance);
                    // Nulling the field stops a second call from passing the same pointer to bpiv
                    // again.
                    _NativeInstance = null;
                }
            }
        }
    }
}
