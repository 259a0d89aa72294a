/*
 * Wraps a native IFSelect_SignatureList pointer as a Standard_Transient subclass. DownCast tries
 * each subtype registered under this class by invoking its DownCast, and returns the first
 * non-null answer. If none answers it builds a plain IFSelect_SignatureList; null input returns
 * null.
 */
using NativeHandles;
using System;
using System.Reflection;
using System.Xml.Serialization;

namespace Occt
{
    public unsafe class IFSelect_SignatureList : Standard_Transient
    {
        /// <summary>
        /// The pointer is passed up as a Standard_Transient pointer. Whether this wrapper takes
        /// ownership is decided by that base constructor.
        /// </summary>
        public IFSelect_SignatureList(global::IFSelect_SignatureList* instance) : base((global::Standard_Transient*)instance)
        {
        }
        public IFSelect_SignatureList(NativeInit.InitMode init) : base(init)
        {
        }
        public static Standard_Type type_descriptor => Module1._ToNET(Module1.bxng());
        public static IFSelect_SignatureList DownCast(global::IFSelect_SignatureList* val)
        {
            if (val == null) return null;

            if (Standard_Transient.classTree.subclassMap.ContainsKey(typeof(IFSelect_SignatureList)))
            {
                foreach (var subT in Standard_Transient.classTree.subclassMap[typeof(IFSelect_SignatureList)])
                {
                    var tmp = subT.InvokeMember("DownCast", BindingFlags.InvokeMethod | BindingFlags.Static | BindingFlags.Public, null, null, new object[1] { new IntPtr((void*)val) });
                    if (tmp != null) return (IFSelect_SignatureList)tmp;
                }
            }
            return new IFSelect_SignatureList(val);
        }
        public static IFSelect_SignatureList DownCast(IntPtr val)
        {
            return DownCast((global::IFSelect_SignatureList*)val);
        }
    }
}
