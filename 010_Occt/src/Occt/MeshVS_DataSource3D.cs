/*
 * Wraps a native 3D data source as a MeshVS_DataSource subclass, with a type descriptor obtained
 * from the native side. Its DownCast gives registered subclasses the first chance to wrap a
 * pointer before creating a plain MeshVS_DataSource3D.
 */
using System;
using System.Collections.Concurrent;

namespace Occt
{
    public unsafe class MeshVS_DataSource3D : MeshVS_DataSource
    {
        
        public MeshVS_DataSource3D(global::MeshVS_DataSource3D* instance)
            : base((global::MeshVS_DataSource*)instance)
        {
        }

        public MeshVS_DataSource3D(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }
        
        public static new Standard_Type type_descriptor
        {
            get { return Module1._ToNET(Module1.byov()); }
        }

        new public static MeshVS_DataSource3D DownCast(global::MeshVS_DataSource3D* val)
        {
            // A null pointer yields null rather than an empty wrapper, and ends the lookup before
            // any reflection runs.
            if(val == null)
                return null;
            object r;
            if(Standard_Transient.classTree.subclassMap.ContainsKey(typeof(MeshVS_DataSource3D)))
            {
                foreach(System.Type t in Standard_Transient.classTree.subclassMap[typeof(MeshVS_DataSource3D)])
                {
                    r = t.InvokeMember("DownCast", System.Reflection.BindingFlags.Public |
                        System.Reflection.BindingFlags.Static |
                        System.Reflection.BindingFlags.InvokeMethod,
                        null, null, new object[]{new System.IntPtr(val)});
                    if(r != null)
                        return (MeshVS_DataSource3D)r;
                }
            }
            // Reached when no subclass is registered or every registered one returned null; the
            // pointer is then wrapped as exactly this type.
            return new MeshVS_DataSource3D(val);
        }

        new public static MeshVS_DataSource3D DownCast(System.IntPtr val)
        {
            return DownCast((global::MeshVS_DataSource3D*)val.ToPointer());
        }
    }
}
