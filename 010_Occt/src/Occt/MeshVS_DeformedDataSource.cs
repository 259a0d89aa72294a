/*
 * Wraps a native deformed data source as a MeshVS_DataSource subclass. Its two DownCast overloads
 * form a chain: the IntPtr form converts to a typed pointer, and the pointer form tries registered
 * subclasses before wrapping the pointer itself.
 */
using System;
using System.Collections.Concurrent;

namespace Occt
{
    public unsafe class MeshVS_DeformedDataSource : MeshVS_DataSource
    {
        
        public MeshVS_DeformedDataSource(global::MeshVS_DeformedDataSource* instance)
            : base((global::MeshVS_DataSource*)instance)
        {
        }

        public MeshVS_DeformedDataSource(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }
        
        public static new Standard_Type type_descriptor
        {
            get { return Module1._ToNET(Module1.byoz()); }
        }

        new public static MeshVS_DeformedDataSource DownCast(global::MeshVS_DeformedDataSource* val)
        {
            if(val == null)
                return null;
            object r;
            if(Standard_Transient.classTree.subclassMap.ContainsKey(typeof(MeshVS_DeformedDataSource)))
            {
                foreach(System.Type t in Standard_Transient.classTree.subclassMap[typeof(MeshVS_DeformedDataSource)])
                {
                    // InvokeMember binds by argument type, so the boxed IntPtr selects each
                    // subclass's DownCast(IntPtr) overload, which converts the value back to a
                    // typed pointer.
                    r = t.InvokeMember("DownCast", System.Reflection.BindingFlags.Public |
                        System.Reflection.BindingFlags.Static |
                        System.Reflection.BindingFlags.InvokeMethod,
                        null, null, new object[]{new System.IntPtr(val)});
                    if(r != null)
                        return (MeshVS_DeformedDataSource)r;
                }
            }
            return new MeshVS_DeformedDataSource(val);
        }

        new public static MeshVS_DeformedDataSource DownCast(System.IntPtr val)
        {
            // IntPtr.Zero becomes a null pointer here, so the pointer overload returns null for
            // it.
            return DownCast((global::MeshVS_DeformedDataSource*)val.ToPointer());
        }
    }
}
