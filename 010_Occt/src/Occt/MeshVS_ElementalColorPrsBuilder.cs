/*
 * Wraps a native MeshVS_ElementalColorPrsBuilder as a MeshVS_PrsBuilder subclass, so the inherited
 * builder properties apply to it. Raw pointers become managed objects through DownCast, which
 * prefers a wrapper from a registered subclass and otherwise creates one of this type.
 */
using System;
using System.Collections.Concurrent;

namespace Occt
{
    public unsafe class MeshVS_ElementalColorPrsBuilder : MeshVS_PrsBuilder
    {
        
        public MeshVS_ElementalColorPrsBuilder(global::MeshVS_ElementalColorPrsBuilder* instance)
            : base((global::MeshVS_PrsBuilder*)instance)
        {
        }

        public MeshVS_ElementalColorPrsBuilder(NativeHandles.NativeInit.InitMode init) : base(init)
        {
        }
        
        public static new Standard_Type type_descriptor
        {
            get { return Module1._ToNET(Module1.bypr()); }
        }

        /// <summary>
        /// A null pointer returns null at once. Otherwise each registered subclass is asked in
        /// turn, and the first non-null object is returned.
        /// </summary>
        new public static MeshVS_ElementalColorPrsBuilder DownCast(global::MeshVS_ElementalColorPrsBuilder* val)
        {
            if(val == null)
                return null;
            object r;
            if(Standard_Transient.classTree.subclassMap.ContainsKey(typeof(MeshVS_ElementalColorPrsBuilder)))
            {
                foreach(System.Type t in Standard_Transient.classTree.subclassMap[typeof(MeshVS_ElementalColorPrsBuilder)])
                {
                    r = t.InvokeMember("DownCast", System.Reflection.BindingFlags.Public |
                        System.Reflection.BindingFlags.Static |
                        System.Reflection.BindingFlags.InvokeMethod,
                        null, null, new object[]{new System.IntPtr(val)});
                    if(r != null)
                        return (MeshVS_ElementalColorPrsBuilder)r;
                }
            }
            return new MeshVS_ElementalColorPrsBuilder(val);
        }

        new public static MeshVS_ElementalColorPrsBuilder DownCast(System.IntPtr val)
        {
            // Entry point used through reflection by parent classes' DownCast; it only converts
            // the IntPtr to a typed pointer.
            return DownCast((global::MeshVS_ElementalColorPrsBuilder*)val.ToPointer());
        }
    }
}
