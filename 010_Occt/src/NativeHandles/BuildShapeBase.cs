/*
 * Releases the wrapped native object by passing its pointer and 1U to Module1.bggx. It then clears
 * the pointer, so later teardown finds nothing left to release.
 */
using Occt;
using static NativeHandles.BuildShapeNativeBase;

namespace NativeHandles
{
    public unsafe abstract partial class BuildShapeBase : BuildShapeNativeBase
    {
        protected override void DeleteInstance()
        {
            LocOpe_BuildShape* instance = _NativeInstance;
            if (instance != null)
            {
                Module1.bggx(instance, 1U);
                _NativeInstance = null;
            }
        }
    }
}
