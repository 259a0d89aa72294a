/*
 * Frees the held RWGltf_DracoParameters pointer, when non-null, by passing it with the constant 32
 * to ExternalMethods.delete, then nulls the field.
 */
using System;
using System.Xml.Serialization;
namespace NativeHandles
{
    public unsafe abstract partial class DracoParametersOwningHandle:DracoParametersNativeBase
    {

        protected override void DeleteInstance()
        {
            {
                global::RWGltf_DracoParameters* ptr = _NativeInstance;
                if (null != (void*)ptr)
                {
                    ExternalMethods.delete((void*)ptr, (nuint)32);
                    _NativeInstance = null;
                    return;
                }
            }
        }
    }
}
