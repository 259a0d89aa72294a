/*
 * Deletes an owned GeomAPI_Interpolate instance: a non-null pointer goes to Module1.bcjm, then as
 * void* to Module1.bpiv, and the field is cleared.
 */
namespace NativeHandles
{
    public abstract unsafe partial class InterpolateOwner : InterpolateBase
    {
        protected override void DeleteInstance()
        {
            var __instance0 = _NativeInstance;
            if (__instance0 != null)
            {
                var __to_be_deleted0 = __instance0;
                Module1.bcjm(__to_be_deleted0);
                Module1.bpiv((void*)__to_be_deleted0);
                _NativeInstance = null;
            }
        }
    }
}
