/*
 * Wraps a native IFSelect_AppliedModifiers pointer as a Standard_Transient subclass. DownCast
 * first tries every subtype registered for this class in Standard_Transient.classTree.subclassMap
 * and returns the first non-null result. Without a match it creates a plain
 * IFSelect_AppliedModifiers wrapper; a null pointer gives null.
 */
using NativeHandles;
using System;
using System.Reflection;
using System.Xml.Serialization;

namespace Occt
{
    public unsafe class IFSelect_AppliedModifiers : Standard_Transient
    {
        public IFSelect_AppliedModifiers(global::IFSelect_AppliedModifiers* instance) : base((global::Standard_Transient*)instance)
        {
        }
        public IFSelect_AppliedModifiers(NativeInit.InitMode init) : base(init)
        {
        }
        public static Standard_Type type_descriptor => Module1._ToNET(Module1.bxmv());
        public static IFSelect_AppliedModifiers DownCast(global::IFSelect_AppliedModifiers* val)
        {
            if (val == null) return null;

            if (Standard_Transient.classTree.subclassMap.ContainsKey(typeof(IFSelect_AppliedModifiers)))
            {
                foreach (var subT in Standard_Transient.classTree.subclassMap[typeof(IFSelect_AppliedModifiers)])
                {
                    var tmp = subT.InvokeMember("DownCast", BindingFlags.InvokeMethod | BindingFlags.Static | BindingFlags.Public, null, null, new object[1] { new IntPtr((void*)val) });
                    if (tmp != null) return (IFSelect_AppliedModifiers)tmp;
                }
            }
            return new IFSelect_AppliedModifiers(val);
        }
        /// <summary>
        /// Casts the IntPtr and reuses the pointer overload, so a zero IntPtr becomes a null
        /// pointer and returns null.
        /// </summary>
        public static IFSelect_AppliedModifiers DownCast(IntPtr val)
        {
            return DownCast((global::IFSelect_AppliedModifiers*)val);
        }
    }
}
