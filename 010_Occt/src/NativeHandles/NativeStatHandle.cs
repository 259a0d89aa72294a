/*
 * Overrides DeleteInstance to pass the current pointer to Module1.bfuh and then to Module1.bpiv,
 * in that order, and then clear it; a null pointer skips both calls.
 */
using System.Xml.Serialization;
using System.Runtime;
using System.Runtime.ExceptionServices;
using Occt;
namespace NativeHandles
{
    public abstract partial class NativeStatHandle : NativeStatHandleBase
    {
        protected override unsafe void DeleteInstance()
        {
            var __instance = _NativeInstance;
            if (__instance != null)
            {
                Module1.bfuh(__instance);
                Module1.bpiv(__instance);
                _NativeInstance = null;
            }
        }
    }

}
