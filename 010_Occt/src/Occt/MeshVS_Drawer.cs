/*
 * Wraps a native drawer object derived from Standard_Transient, reporting its own type descriptor.
 * It turns raw pointers into the most specific managed wrapper that a registered subclass
 * provides, or into a plain MeshVS_Drawer.
 */
using System;
using System.Collections.Concurrent;

namespace Occt
{
    public unsafe class MeshVS_Drawer : Standard_Transient
    {
        
        public MeshVS_Drawer(global::MeshVS_Drawer* instance)
            : base((global::Standard_Transient*)instance)
        {
        }

        /// <summary>
        /// Passes the init mode to Standard_Transient unchanged; this class adds no setup of its
        /// own.
        /// </summary>
        public MeshVS_Drawer(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }
        
        public static new Standard_Type type_descriptor
        {
            // Evaluated on every read by converting the result of Module1.bypl through
            // Module1._ToNET.
            get { return Module1._ToNET(Module1.bypl()); }
        }

        new public static MeshVS_Drawer DownCast(global::MeshVS_Drawer* val)
        {
            if(val == null)
                return null;
            object r;
            if(Standard_Transient.classTree.subclassMap.ContainsKey(typeof(MeshVS_Drawer)))
            {
                foreach(System.Type t in Standard_Transient.classTree.subclassMap[typeof(MeshVS_Drawer)])
                {
                    r = t.InvokeMember("DownCast", System.Reflection.BindingFlags.Public |
                        System.Reflection.BindingFlags.Static |
                        System.Reflection.BindingFlags.InvokeMethod,
                        null, null, new object[]{new System.IntPtr(val)});
                    if(r != null)
                        return (MeshVS_Drawer)r;
                }
            }
            return new MeshVS_Drawer(val);
        }

        new public static MeshVS_Drawer DownCast(System.IntPtr val)
        {
            return DownCast((global::MeshVS_Drawer*)val.ToPointer());
        }
    }
}
