/*
 * Wraps a native IFSelect_CheckCounter pointer as a subclass of IFSelect_SignatureList. DownCast
 * looks up registered subtypes in Standard_Transient.classTree.subclassMap, invokes each one's
 * DownCast, and returns the first non-null result. If none is found it returns a plain
 * IFSelect_CheckCounter; null stays null.
 */
using NativeHandles;
using System;
using System.Reflection;
using System.Xml.Serialization;

namespace Occt
{
    public unsafe class IFSelect_CheckCounter : IFSelect_SignatureList
    {
        public IFSelect_CheckCounter(global::IFSelect_CheckCounter* instance) : base((global::IFSelect_SignatureList*)instance)
        {
        }
        public IFSelect_CheckCounter(NativeInit.InitMode init) : base(init)
        {
        }
        public static Standard_Type type_descriptor => Module1._ToNET(Module1.bxnf());
        public static IFSelect_CheckCounter DownCast(global::IFSelect_CheckCounter* val)
        {
            if (val == null) return null;

            // The ContainsKey check guards the indexer, which would throw for a type with no
            // registered subclasses.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(typeof(IFSelect_CheckCounter)))
            {
                foreach (var subT in Standard_Transient.classTree.subclassMap[typeof(IFSelect_CheckCounter)])
                {
                    var tmp = subT.InvokeMember("DownCast", BindingFlags.InvokeMethod | BindingFlags.Static | BindingFlags.Public, null, null, new object[1] { new IntPtr((void*)val) });
                    if (tmp != null) return (IFSelect_CheckCounter)tmp;
                }
            }
            return new IFSelect_CheckCounter(val);
        }
        public static IFSelect_CheckCounter DownCast(IntPtr val)
        {
            return DownCast((global::IFSelect_CheckCounter*)val);
        }
    }
}
