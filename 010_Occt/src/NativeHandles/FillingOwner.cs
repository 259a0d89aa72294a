/*
 * Frees the native filling object by running its destructor, then passing the pointer to bpiv, and
 * nulls the pointer afterwards.
 */
namespace NativeHandles;
using static Occt.Module1;

public abstract unsafe partial class FillingOwner : FillingBase
{
    protected override void DeleteInstance()
    {
        global::BRepFill_Filling* instance = _NativeInstance;
        if (instance != null)
        {
            BRepFill_Filling__Destructor(instance);
            bpiv(instance);
            _NativeInstance = null;
        }
    }
}
