/*
 * Releases an owned pointer by passing it with 1u to Module1.beex, then nulls it so later release
 * checks see it disposed.
 */
namespace NativeHandles
{
    public abstract partial class ShapeBoundsOwningHandle : ShapeBoundsNativeBase
    {
        protected override unsafe void DeleteInstance()
        {
            global::HLRBRep_ShapeBounds* instance = _NativeInstance;
            if (instance != null)
            {
                Module1.beex(instance, 1u);
                _NativeInstance = null;
            }
        }
    }
}
