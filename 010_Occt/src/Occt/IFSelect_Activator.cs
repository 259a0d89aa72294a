/*
 * Wraps a native IFSelect_Activator pointer on top of Standard_Transient. DownCast picks the most
 * derived registered wrapper by calling each subtype's static DownCast through reflection, taking
 * the first non-null result. When no subtype accepts the pointer, or none is registered, a plain
 * IFSelect_Activator is built; null gives null.
 */
using NativeHandles;
using System;
using System.Reflection;
using System.Xml.Serialization;

namespace Occt
{
    public unsafe class IFSelect_Activator : Standard_Transient
    {
        public IFSelect_Activator(global::IFSelect_Activator* instance) : base((global::Standard_Transient*)instance)
        {
        }
        public IFSelect_Activator(NativeInit.InitMode init) : base(init)
        {
        }
        public static Standard_Type type_descriptor => Module1._ToNET(Module1.bxmt());
        public static IFSelect_Activator DownCast(global::IFSelect_Activator* val)
        {
            if (val == null) return null;

            if (Standard_Transient.classTree.subclassMap.ContainsKey(typeof(IFSelect_Activator)))
            {
                foreach (var subT in Standard_Transient.classTree.subclassMap[typeof(IFSelect_Activator)])
                {
                    // The pointer is handed over boxed as an IntPtr, so each registered subtype's
                    // DownCast(IntPtr) overload is the one that receives the call.
                    var tmp = subT.InvokeMember("DownCast", BindingFlags.InvokeMethod | BindingFlags.Static | BindingFlags.Public, null, null, new object[1] { new IntPtr((void*)val) });
                    if (tmp != null) return (IFSelect_Activator)tmp;
                }
            }
            return new IFSelect_Activator(val);
        }
        public static IFSelect_Activator DownCast(IntPtr val)
        {
            return DownCast((global::IFSelect_Activator*)val);
        }
    }
}
