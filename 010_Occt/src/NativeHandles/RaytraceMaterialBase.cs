/*
 * Frees a held raytrace material pointer by passing it with 304 to Module1.delete. It then clears
 * the field, so later releases find nothing to delete.
 */
using System.Xml.Serialization;
using System.Runtime.ExceptionServices;

namespace NativeHandles
{
    public abstract partial class RaytraceMaterialBase : RaytraceMaterialNativeBase
    {
        protected override unsafe void DeleteInstance()
        {
            global::OpenGl_RaytraceMaterial* nativeInstance = _NativeInstance;
            if (null != nativeInstance)
            {  
                Module1.delete(nativeInstance,(uint)304);
                _NativeInstance = null;
            }
        }        
    }
}
