/*
 * Wraps a native IFSelect_BasicDumper pointer as a subclass of IFSelect_SessionDumper. DownCast
 * tries each subtype registered under IFSelect_BasicDumper through its static DownCast and returns
 * the first non-null wrapper. Failing that it builds a plain IFSelect_BasicDumper; a null pointer
 * yields null.
 */
using NativeHandles;
using System;
using System.Reflection;
using System.Xml.Serialization;

namespace Occt
{
    public unsafe class IFSelect_BasicDumper : IFSelect_SessionDumper
    {
        public IFSelect_BasicDumper(global::IFSelect_BasicDumper* instance) : base((global::IFSelect_SessionDumper*)instance)
        {
        }
        public IFSelect_BasicDumper(NativeInit.InitMode init) : base(init)
        {
        }
        /// <summary>
        /// Fetched from Module1 and converted each time the property is read; nothing is cached
        /// here.
        /// </summary>
        public static Standard_Type type_descriptor => Module1._ToNET(Module1.bxmx());
        public static IFSelect_BasicDumper DownCast(global::IFSelect_BasicDumper* val)
        {
            if (val == null) return null;

            if (Standard_Transient.classTree.subclassMap.ContainsKey(typeof(IFSelect_BasicDumper)))
            {
                foreach (var subT in Standard_Transient.classTree.subclassMap[typeof(IFSelect_BasicDumper)])
                {
                    var tmp = subT.InvokeMember("DownCast", BindingFlags.InvokeMethod | BindingFlags.Static | BindingFlags.Public, null, null, new object[1] { new IntPtr((void*)val) });
                    if (tmp != null) return (IFSelect_BasicDumper)tmp;
                }
            }
            return new IFSelect_BasicDumper(val);
        }
        public static IFSelect_BasicDumper DownCast(IntPtr val)
        {
            return DownCast((global::IFSelect_BasicDumper*)val);
        }
    }
}
