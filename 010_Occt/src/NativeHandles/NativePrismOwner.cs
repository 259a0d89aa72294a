/*
 * Frees the held native prism through the global API call with argument 1, then nulls the pointer
 * so a later release finds the wrapper already disposed.
 */
namespace NativeHandles
{
    public abstract partial class NativePrismOwner : NativeSweepBase
    {
        protected override unsafe void DeleteInstance()
        {
            BRepSweep_Prism* value = _NativeInstance;
            if (null != value) {
                Occt.Global.API.OCCTGlobalMethods_GC_BRepSweep_Prism(value, 1);
                _NativeInstance = (BRepSweep_Prism*) 0;
            }
        }
    }
}
