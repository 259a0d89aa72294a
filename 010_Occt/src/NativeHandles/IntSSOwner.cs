/*
 * Deletes an owned GeomAPI_IntSS instance: the pointer, cast to GeomInt_IntSS*, goes to
 * Module1.bcjv, then as void* to Module1.bpiv, and the field is cleared.
 */
namespace NativeHandles
{
    public abstract unsafe partial class IntSSOwner : IntSSBase
    {
        protected override void DeleteInstance()
        {
            var __instance0 = _NativeInstance;
            if (__instance0 != null)
            {
                var __to_be_deleted0 = __instance0;
                Module1.bcjv((global::GeomInt_IntSS*)__to_be_deleted0);
                Module1.bpiv((void*)__to_be_deleted0);
                _NativeInstance = null;
            }
        }
    }
}
