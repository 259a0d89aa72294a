/*
 * Wraps a native IFSelect_Act pointer as a subclass of IFSelect_Activator. DownCast returns the
 * most specific registered wrapper. It asks each type listed under IFSelect_Act in
 * Standard_Transient.classTree.subclassMap to DownCast the same pointer, returns the first
 * non-null answer, and otherwise builds a plain IFSelect_Act. A null pointer yields null.
 */
using NativeHandles;
using System;
using System.Reflection;
using System.Xml.Serialization;

namespace Occt
{
    public unsafe class IFSelect_Act : IFSelect_Activator
    {
        public IFSelect_Act(global::IFSelect_Act* instance) : base((global::IFSelect_Activator*)instance)
        {
        }
        public IFSelect_Act(NativeInit.InitMode init) : base(init)
        {
        }
        public static Standard_Type type_descriptor => Module1._ToNET(Module1.bxms());
        public static IFSelect_Act DownCast(global::IFSelect_Act* val)
        {
            if (val == null) return null;

            if (Standard_Transient.classTree.subclassMap.ContainsKey(typeof(IFSelect_Act)))
            {
                foreach (var subT in Standard_Transient.classTree.subclassMap[typeof(IFSelect_Act)])
                {
                    var tmp = subT.InvokeMember("DownCast", BindingFlags.InvokeMethod | BindingFlags.Static | BindingFlags.Public, null, null, new object[1] { new IntPtr((void*)val) });
                    if (tmp != null) return (IFSelect_Act)tmp;
                }
            }
            return new IFSelect_Act(val);
        }
        public static IFSelect_Act DownCast(IntPtr val)
        {
            return DownCast((global::IFSelect_Act*)val);
        }
    }
}
