/*
 * Wraps a native MeshVS_NodalColorPrsBuilder as a MeshVS_PrsBuilder subclass, sharing the base
 * builder accessors. Its DownCast gives subclass types registered under it in the shared classTree
 * the first chance to wrap a pointer.
 */
using System;
using System.Collections.Concurrent;

namespace Occt
{
    public unsafe class MeshVS_NodalColorPrsBuilder : MeshVS_PrsBuilder
    {
        
        public MeshVS_NodalColorPrsBuilder(global::MeshVS_NodalColorPrsBuilder* instance)
            : base((global::MeshVS_PrsBuilder*)instance)
        {
        }

        public MeshVS_NodalColorPrsBuilder(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }
        
        public static new Standard_Type type_descriptor
        {
            // Read anew each time from the result of Module1.byru, converted through
            // Module1._ToNET.
            get { return Module1._ToNET(Module1.byru()); }
        }

        new public static MeshVS_NodalColorPrsBuilder DownCast(global::MeshVS_NodalColorPrsBuilder* val)
        {
            if(val == null)
                return null;
            object r;
            if(Standard_Transient.classTree.subclassMap.ContainsKey(typeof(MeshVS_NodalColorPrsBuilder)))
            {
                foreach(System.Type t in Standard_Transient.classTree.subclassMap[typeof(MeshVS_NodalColorPrsBuilder)])
                {
                    // The target is null because the invoked member is static; the only argument
                    // is the pointer boxed as an IntPtr.
                    r = t.InvokeMember("DownCast", System.Reflection.BindingFlags.Public |
                        System.Reflection.BindingFlags.Static |
                        System.Reflection.BindingFlags.InvokeMethod,
                        null, null, new object[]{new System.IntPtr(val)});
                    if(r != null)
                        return (MeshVS_NodalColorPrsBuilder)r;
                }
            }
            return new MeshVS_NodalColorPrsBuilder(val);
        }

        new public static MeshVS_NodalColorPrsBuilder DownCast(System.IntPtr val)
        {
            return DownCast((global::MeshVS_NodalColorPrsBuilder*)val.ToPointer());
        }
    }
}
