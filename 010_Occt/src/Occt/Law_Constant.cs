/*
 * Wraps a native Law_Constant as a Law_Function and decides which registered .NET wrapper type
 * represents a given pointer.
 */
using System;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;

using NativeHandles;
using Occt;
using opencascade;

#pragma warning disable 1591


namespace Occt
{
    public unsafe class Law_Constant : Law_Function
    {
        /// <summary>
        /// Casts the pointer to Law_Function* for the base constructor.
        /// </summary>
        public Law_Constant(global::Law_Constant* instance) : base((global::Law_Function*)instance) { }
        public Law_Constant(NativeInit.InitMode init) : base(init) { }

        /// <summary>
        /// Calls Module1.bymt and converts the result through Module1._ToNET on each access; no
        /// value is stored.
        /// </summary>
        public static Standard_Type type_descriptor{get{	Standard_Type __ret;__ret = Module1._ToNET(Module1.bymt());return __ret;}}
        public static Law_Constant DownCast(global::Law_Constant* val)
        {
            if (val == null) return null;
            // For each type registered under Law_Constant in classTree.subclassMap, its public
            // static DownCast is invoked by reflection with the pointer as an IntPtr. The first
            // non-null result is returned, so the list order decides. Without a match, a plain
            // Law_Constant wraps the pointer.
            if (classTree.subclassMap.ContainsKey(typeof(Law_Constant)))//存在子类
            {
                var lssubclass = classTree.subclassMap[typeof(Law_Constant)];
                foreach (var c in lssubclass)
                {
                    object[] args = new object[1];
                    var ptr = new IntPtr(val);
                    args[0] = ptr;
                    var r = c.InvokeMember("DownCast", BindingFlags.InvokeMethod | BindingFlags.Static | BindingFlags.Public, null, null, args);
                    if (r != null)
                        return (Law_Constant)r;

                }
            }
            return new Law_Constant(val);
        }

        /// <summary>
        /// IntPtr.Zero becomes a null pointer, and the call returns null.
        /// </summary>
        public static Law_Constant DownCast(IntPtr val)
        {
            return DownCast((global::Law_Constant*)val.ToPointer());
        }
     }
     
 
}
