/*
 * Wraps a native MeshVS_MeshEntityOwner as a SelectMgr_EntityOwner subclass. DownCast maps a raw
 * pointer either to an object produced by a registered subclass's own DownCast or, failing that,
 * to a new MeshVS_MeshEntityOwner.
 */
using System;
using System.Collections.Concurrent;

namespace Occt
{
    public unsafe class MeshVS_MeshEntityOwner : SelectMgr_EntityOwner
    {
        
        public MeshVS_MeshEntityOwner(global::MeshVS_MeshEntityOwner* instance)
            : base((global::SelectMgr_EntityOwner*)instance)
        {
        }

        public MeshVS_MeshEntityOwner(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }
        
        public static new Standard_Type type_descriptor
        {
            // Each read converts the native result of Module1.byro into a managed Standard_Type
            // through Module1._ToNET.
            get { return Module1._ToNET(Module1.byro()); }
        }

        new public static MeshVS_MeshEntityOwner DownCast(global::MeshVS_MeshEntityOwner* val)
        {
            if(val == null)
                return null;
            object r;
            if(Standard_Transient.classTree.subclassMap.ContainsKey(typeof(MeshVS_MeshEntityOwner)))
            {
                foreach(System.Type t in Standard_Transient.classTree.subclassMap[typeof(MeshVS_MeshEntityOwner)])
                {
                    r = t.InvokeMember("DownCast", System.Reflection.BindingFlags.Public |
                        System.Reflection.BindingFlags.Static |
                        System.Reflection.BindingFlags.InvokeMethod,
                        null, null, new object[]{new System.IntPtr(val)});
                    // The first subclass that answers decides the result, so the order of the
                    // registered list matters when several could accept the same pointer.
                    if(r != null)
                        return (MeshVS_MeshEntityOwner)r;
                }
            }
            return new MeshVS_MeshEntityOwner(val);
        }

        new public static MeshVS_MeshEntityOwner DownCast(System.IntPtr val)
        {
            return DownCast((global::MeshVS_MeshEntityOwner*)val.ToPointer());
        }
    }
}
