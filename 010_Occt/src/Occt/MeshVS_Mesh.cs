/*
 * Wraps a native MeshVS_Mesh as an AIS_InteractiveObject subclass. DownCast resolves a raw pointer
 * to a wrapper from a registered subclass when one returns a result, and otherwise to a plain
 * MeshVS_Mesh.
 */
using System;
using System.Collections.Concurrent;

namespace Occt
{
    public unsafe class MeshVS_Mesh : AIS_InteractiveObject
    {
        
        public MeshVS_Mesh(global::MeshVS_Mesh* instance)
            : base((global::AIS_InteractiveObject*)instance)
        {
        }

        public MeshVS_Mesh(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }
        
        public static new Standard_Type type_descriptor
        {
            get { return Module1._ToNET(Module1.byrm()); }
        }

        new public static MeshVS_Mesh DownCast(global::MeshVS_Mesh* val)
        {
            if(val == null)
                return null;
            object r;
            // The map is consulted only when it has an entry for this exact type; without one, no
            // reflection happens and the plain wrapper is built.
            if(Standard_Transient.classTree.subclassMap.ContainsKey(typeof(MeshVS_Mesh)))
            {
                foreach(System.Type t in Standard_Transient.classTree.subclassMap[typeof(MeshVS_Mesh)])
                {
                    r = t.InvokeMember("DownCast", System.Reflection.BindingFlags.Public |
                        System.Reflection.BindingFlags.Static |
                        System.Reflection.BindingFlags.InvokeMethod,
                        null, null, new object[]{new System.IntPtr(val)});
                    if(r != null)
                        return (MeshVS_Mesh)r;
                }
            }
            return new MeshVS_Mesh(val);
        }

        new public static MeshVS_Mesh DownCast(System.IntPtr val)
        {
            return DownCast((global::MeshVS_Mesh*)val.ToPointer());
        }
    }
}
