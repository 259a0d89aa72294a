/*
 * Supplies the deletion step for owned exact-intersector pointers: DeleteInstance returns at once
 * on null, otherwise it passes the pointer to Module1.bflq and then Module1.bpiv, and nulls the
 * field.
 */
using System.Runtime.ExceptionServices;

namespace NativeHandles
{
    public unsafe abstract partial class NativeExactIntersectorDeleter : NativeHandles.NativeExactIntersectorBase
    {
        protected override unsafe void DeleteInstance()
        {
            IntCurveSurface_TheExactHInter* oldInsptr = _NativeInstance;
            if (null == oldInsptr) return;
            IntCurveSurface_TheExactHInter* native_instance = oldInsptr;
            Module1.bflq(native_instance);
            Module1.bpiv(native_instance);
            _NativeInstance = null;
        }
    }
}
