/*
 * Wraps a native data-source object derived from Standard_Transient, and resolves raw pointers to
 * the most specific registered managed wrapper. Code holding a base pointer can therefore get a
 * subclass object when one accepts it.
 */
using System;
using System.Collections.Concurrent;

namespace Occt
{
    public unsafe class MeshVS_DataSource : Standard_Transient
    {
        
        public MeshVS_DataSource(global::MeshVS_DataSource* instance)
            : base((global::Standard_Transient*)instance)
        {
        }

        public MeshVS_DataSource(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }
        
        public static new Standard_Type type_descriptor
        {
            get { return Module1._ToNET(Module1.byou()); }
        }

        new public static MeshVS_DataSource DownCast(global::MeshVS_DataSource* val)
        {
            if(val == null)
                return null;
            object r;
            // Subclass types registered for this class in the shared classTree are tried in list
            // order. Each is tried through its public static DownCast, invoked by reflection with
            // the pointer boxed as an IntPtr, and the first non-null answer is returned.
            if(Standard_Transient.classTree.subclassMap.ContainsKey(typeof(MeshVS_DataSource)))
            {
                foreach(System.Type t in Standard_Transient.classTree.subclassMap[typeof(MeshVS_DataSource)])
                {
                    r = t.InvokeMember("DownCast", System.Reflection.BindingFlags.Public |
                        System.Reflection.BindingFlags.Static |
                        System.Reflection.BindingFlags.InvokeMethod,
                        null, null, new object[]{new System.IntPtr(val)});
                    if(r != null)
                        return (MeshVS_DataSource)r;
                }
            }
            return new MeshVS_DataSource(val);
        }

        new public static MeshVS_DataSource DownCast(System.IntPtr val)
        {
            return DownCast((global::MeshVS_DataSource*)val.ToPointer());
        }
    }
}
