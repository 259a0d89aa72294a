/*
 * Supplies the deletion that FaceAndOrderBase requires by calling the native deleting destructor
 * and then nulling the pointer.
 */
namespace NativeHandles;
using static Occt.Module1;

public abstract unsafe partial class FaceAndOrderOwner : FaceAndOrderBase
{
    protected override void DeleteInstance()
    {
        global::BRepFill_FaceAndOrder* instance = _NativeInstance;
        if (instance != null)
        {
            BRepFill_FaceAndOrder__DeletingDestructor(instance, 1u);
            _NativeInstance = null;
        }
    }
}
