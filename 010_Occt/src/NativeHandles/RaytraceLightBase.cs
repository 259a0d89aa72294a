/*
 * Supplies the release step used by light wrappers that own their pointer. A held light pointer is
 * passed with 32 to Module1.delete, and the field is then cleared.
 */
using System.Xml.Serialization;
using System.Runtime.ExceptionServices;

namespace NativeHandles
{
    public abstract partial class RaytraceLightBase : NativeRaytraceLightBase
    {
        protected override unsafe void DeleteInstance()
        {
            global::OpenGl_RaytraceLight* nativeInstance = _NativeInstance;
            if (null != nativeInstance)
            {  
                Module1.delete(nativeInstance,(uint)32);
                _NativeInstance = null;
            }
        }
    }
}
