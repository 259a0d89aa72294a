/*
 * Wraps a native IFSelect_SessionDumper pointer as a Standard_Transient subclass. DownCast tries
 * each registered subtype's static DownCast on the same pointer and returns the first non-null
 * wrapper. Otherwise it creates a plain IFSelect_SessionDumper; a null pointer returns null.
 */
using NativeHandles;
using System;
using System.Reflection;
using System.Xml.Serialization;

namespace Occt
{
    public unsafe class IFSelect_SessionDumper : Standard_Transient
    {
        public IFSelect_SessionDumper(global::IFSelect_SessionDumper* instance) : base((global::Standard_Transient*)instance)
        {
        }
        public IFSelect_SessionDumper(NativeInit.InitMode init) : base(init)
        {
        }
        public static Standard_Type type_descriptor => Module1._ToNET(Module1.bxmy());
        public static IFSelect_SessionDumper DownCast(global::IFSelect_SessionDumper* val)
        {
            if (val == null) return null;

            if (Standard_Transient.classTree.subclassMap.ContainsKey(typeof(IFSelect_SessionDumper)))
            {
                // Subtypes are tried in list order and the first non-null result wins, so when two
                // subtypes both accept the pointer, the earlier one is returned.
                foreach (var subT in Standard_Transient.classTree.subclassMap[typeof(IFSelect_SessionDumper)])
                {
                    var tmp = subT.InvokeMember("DownCast", BindingFlags.InvokeMethod | BindingFlags.Static | BindingFlags.Public, null, null, new object[1] { new IntPtr((void*)val) });
                    if (tmp != null) return (IFSelect_SessionDumper)tmp;
                }
            }
            return new IFSelect_SessionDumper(val);
        }
        public static IFSelect_SessionDumper DownCast(IntPtr val)
        {
            return DownCast((global::IFSelect_SessionDumper*)val);
        }
    }
}
