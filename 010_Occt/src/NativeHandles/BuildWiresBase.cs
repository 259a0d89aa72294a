/*
 * Releases the wrapped native object in two steps. Module1.aqjc is called on the NativeListOfShape
 * located 4 bytes into the object, then Module1.bpiv on the object itself. Finally the pointer is
 * cleared.
 */
using Occt;
using static NativeHandles.WiresNativeBase;

namespace NativeHandles
{
    public unsafe abstract partial class BuildWiresBase : WiresNativeBase
    {
        protected override void DeleteInstance()
        {
            LocOpe_BuildWires* instance = _NativeInstance;
            if (instance != null)
            {
                LocOpe_BuildWires* pmy = instance;
                Module1.aqjc((NativeListOfShape*)((byte*)pmy + 4));
                Module1.bpiv(pmy);
                _NativeInstance = null;
            }
        }
    }
}
