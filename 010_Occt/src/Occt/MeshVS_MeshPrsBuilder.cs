/*
 * Wraps a native MeshVS_MeshPrsBuilder as a MeshVS_PrsBuilder subclass, so it inherits the Flags,
 * Id, Priority and IsExcludingOn accessors. DownCast resolves raw pointers to a registered
 * subclass's wrapper first, then to this type.
 */
using System;
using System.Collections.Concurrent;

namespace Occt
{
    public unsafe class MeshVS_MeshPrsBuilder : MeshVS_PrsBuilder
    {
        
        public MeshVS_MeshPrsBuilder(global::MeshVS_MeshPrsBuilder* instance)
            : base((global::MeshVS_PrsBuilder*)instance)
        {
        }

        public MeshVS_MeshPrsBuilder(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }
        
        public static new Standard_Type type_descriptor
        {
            get { return Module1._ToNET(Module1.byrs()); }
        }

        /// <summary>
        /// Reflection runs once per registered subclass until one returns non-null; a null pointer
        /// skips the whole search.
        /// </summary>
        new public static MeshVS_MeshPrsBuilder DownCast(global::MeshVS_MeshPrsBuilder* val)
        {
            if(val == null)
                return null;
            object r;
            if(Standard_Transient.classTree.subclassMap.ContainsKey(typeof(MeshVS_MeshPrsBuilder)))
            {
                foreach(System.Type t in Standard_Transient.classTree.subclassMap[typeof(MeshVS_MeshPrsBuilder)])
                {
                    r = t.InvokeMember("DownCast", System.Reflection.BindingFlags.Public |
                        System.Reflection.BindingFlags.Static |
                        System.Reflection.BindingFlags.InvokeMethod,
                        null, null, new object[]{new System.IntPtr(val)});
                    if(r != null)
                        return (MeshVS_MeshPrsBuilder)r;
                }
            }
            return new MeshVS_MeshPrsBuilder(val);
        }

        new public static MeshVS_MeshPrsBuilder DownCast(System.IntPtr val)
        {
            // Converts the IntPtr so that both overloads share the same lookup.
            return DownCast((global::MeshVS_MeshPrsBuilder*)val.ToPointer());
        }
    }
}
