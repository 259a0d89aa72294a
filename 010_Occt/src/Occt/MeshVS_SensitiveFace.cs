/*
 * Wraps a native MeshVS_SensitiveFace as a subclass of the Select3D_SensitiveFace wrapper. Its
 * DownCast tries subclass types registered under MeshVS_SensitiveFace before wrapping a pointer as
 * this type.
 */
using System;
using System.Collections.Concurrent;

namespace Occt
{
    public unsafe class MeshVS_SensitiveFace : Select3D_SensitiveFace
    {
        
        /// <summary>
        /// The pointer is cast to the Select3D_SensitiveFace native type, whose constructor passes
        /// it further up to Select3D_SensitiveEntity.
        /// </summary>
        public MeshVS_SensitiveFace(global::MeshVS_SensitiveFace* instance)
            : base((global::Select3D_SensitiveFace*)instance)
        {
        }

        public MeshVS_SensitiveFace(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }
        
        public static new Standard_Type type_descriptor
        {
            get { return Module1._ToNET(Module1.byrx()); }
        }

        new public static MeshVS_SensitiveFace DownCast(global::MeshVS_SensitiveFace* val)
        {
            if(val == null)
                return null;
            object r;
            if(Standard_Transient.classTree.subclassMap.ContainsKey(typeof(MeshVS_SensitiveFace)))
            {
                foreach(System.Type t in Standard_Transient.classTree.subclassMap[typeof(MeshVS_SensitiveFace)])
                {
                    r = t.InvokeMember("DownCast", System.Reflection.BindingFlags.Public |
                        System.Reflection.BindingFlags.Static |
                        System.Reflection.BindingFlags.InvokeMethod,
                        null, null, new object[]{new System.IntPtr(val)});
                    if(r != null)
                        return (MeshVS_SensitiveFace)r;
                }
            }
            return new MeshVS_SensitiveFace(val);
        }

        new public static MeshVS_SensitiveFace DownCast(System.IntPtr val)
        {
            // IntPtr.Zero ends up as null from the pointer overload.
            return DownCast((global::MeshVS_SensitiveFace*)val.ToPointer());
        }
    }
}
