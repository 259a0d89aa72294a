/*
 * Supplies the teardown that NativeMeshBase calls for owned meshes. A non-null pointer is passed
 * to ExternalMethods.bjgg and then to delete with size 48, and it is cleared so that a later call
 * does nothing.
 */
using System;
using System.Xml.Serialization;
namespace NativeHandles
{
    public unsafe abstract partial class OwnedNativeMesh:NativeMeshBase
    {

        protected override void DeleteInstance()
        {
            {
                var instance = _NativeInstance;
                if (null != (void*)instance)
                {
                    global::RWGltf_CafWriter.Mesh* mesh = instance;
                    ExternalMethods.bjgg(mesh);
                    ExternalMethods.delete((void*)mesh, (nuint)48);
                    _NativeInstance = null;
                    return;
                }
            }
        }
    }
}
