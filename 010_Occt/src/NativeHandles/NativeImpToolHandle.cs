/*
 * Overrides DeleteInstance to pass the current pointer to Module1.bpiv and then clear it; on an
 * empty wrapper, or on a repeated call, it does nothing.
 */
using System.Xml.Serialization;
using System.Runtime;
using System.Runtime.ExceptionServices;
using Occt;
namespace NativeHandles
{
    public abstract partial class NativeImpToolHandle : NativeImpToolBase
    {
        protected override unsafe void DeleteInstance()
        {
            var __instance = _NativeInstance;
            if (__instance != null)
            {
                Module1.bpiv(__instance);
                _NativeInstance = null;
            }
        }
    }

}
