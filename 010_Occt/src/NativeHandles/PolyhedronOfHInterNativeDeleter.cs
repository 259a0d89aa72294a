/*
 * Supplies the native deletion for the polyhedron wrapper: a non-null pointer is passed with 1 to
 * Module1.bfkk, then the field is cleared.
 */
using System.Runtime.ExceptionServices;

namespace NativeHandles
{
    public unsafe abstract partial class PolyhedronOfHInterNativeDeleter : NativeHandles.PolyhedronOfHInterNativeBase
    {
        protected override unsafe void DeleteInstance()
        {
            IntCurveSurface_ThePolyhedronOfHInter* oldInsptr = _NativeInstance;
            if (null == oldInsptr) return;
            Module1.bfkk(oldInsptr, 1);
            _NativeInstance = null;
        }
    }
}
