/*
 * Wraps a native MeshVS_DummySensitiveEntity as a Select3D_SensitiveEntity subclass. DownCast lets
 * any subclass type registered under this class claim a raw pointer first, and otherwise wraps the
 * pointer directly as this type.
 */
using System;
using System.Collections.Concurrent;

namespace Occt
{
    public unsafe class MeshVS_DummySensitiveEntity : Select3D_SensitiveEntity
    {
        
        public MeshVS_DummySensitiveEntity(global::MeshVS_DummySensitiveEntity* instance)
            : base((global::Select3D_SensitiveEntity*)instance)
        {
        }

        public MeshVS_DummySensitiveEntity(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }
        
        public static new Standard_Type type_descriptor
        {
            get { return Module1._ToNET(Module1.bypn()); }
        }

        new public static MeshVS_DummySensitiveEntity DownCast(global::MeshVS_DummySensitiveEntity* val)
        {
            if(val == null)
                return null;
            object r;
            if(Standard_Transient.classTree.subclassMap.ContainsKey(typeof(MeshVS_DummySensitiveEntity)))
            {
                foreach(System.Type t in Standard_Transient.classTree.subclassMap[typeof(MeshVS_DummySensitiveEntity)])
                {
                    // Only public static members are searched, so a registered subclass must
                    // expose a public static DownCast accepting an IntPtr to take part.
                    r = t.InvokeMember("DownCast", System.Reflection.BindingFlags.Public |
                        System.Reflection.BindingFlags.Static |
                        System.Reflection.BindingFlags.InvokeMethod,
                        null, null, new object[]{new System.IntPtr(val)});
                    if(r != null)
                        return (MeshVS_DummySensitiveEntity)r;
                }
            }
            // With no registered subclasses, or none returning a result, a new wrapper of this
            // exact type is built around the same pointer.
            return new MeshVS_DummySensitiveEntity(val);
        }

        new public static MeshVS_DummySensitiveEntity DownCast(System.IntPtr val)
        {
            return DownCast((global::MeshVS_DummySensitiveEntity*)val.ToPointer());
        }
    }
}
