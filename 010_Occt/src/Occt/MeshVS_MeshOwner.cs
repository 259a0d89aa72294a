/*
 * Wraps a native MeshVS_MeshOwner as a SelectMgr_EntityOwner subclass. Pointer conversion goes
 * IntPtr to typed pointer to wrapper, giving registered subclasses a chance before this type wraps
 * the pointer itself.
 */
using System;
using System.Collections.Concurrent;

namespace Occt
{
    public unsafe class MeshVS_MeshOwner : SelectMgr_EntityOwner
    {
        
        /// <summary>
        /// Reinterprets the pointer as the SelectMgr_EntityOwner native type for the base
        /// constructor.
        /// </summary>
        public MeshVS_MeshOwner(global::MeshVS_MeshOwner* instance)
            : base((global::SelectMgr_EntityOwner*)instance)
        {
        }

        public MeshVS_MeshOwner(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }
        
        public static new Standard_Type type_descriptor
        {
            get { return Module1._ToNET(Module1.byrq()); }
        }

        new public static MeshVS_MeshOwner DownCast(global::MeshVS_MeshOwner* val)
        {
            if(val == null)
                return null;
            object r;
            if(Standard_Transient.classTree.subclassMap.ContainsKey(typeof(MeshVS_MeshOwner)))
            {
                foreach(System.Type t in Standard_Transient.classTree.subclassMap[typeof(MeshVS_MeshOwner)])
                {
                    r = t.InvokeMember("DownCast", System.Reflection.BindingFlags.Public |
                        System.Reflection.BindingFlags.Static |
                        System.Reflection.BindingFlags.InvokeMethod,
                        null, null, new object[]{new System.IntPtr(val)});
                    if(r != null)
                        return (MeshVS_MeshOwner)r;
                }
            }
            // Fallback when no registered subclass produced an object.
            return new MeshVS_MeshOwner(val);
        }

        new public static MeshVS_MeshOwner DownCast(System.IntPtr val)
        {
            return DownCast((global::MeshVS_MeshOwner*)val.ToPointer());
        }
    }
}
