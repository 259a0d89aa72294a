/*
 * Wraps a native Law_S as a Law_BSpFunc and resolves a pointer to the registered .NET wrapper
 * type.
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
    public unsafe class Law_S : Law_BSpFunc
    {
        /// <summary>
        /// Casts the pointer to Law_BSpFunc*, so construction passes through Law_BSpFunc down to
        /// Law_Function.
        /// </summary>
        public Law_S(global::Law_S* instance) : base((global::Law_BSpFunc*)instance) { }
        public Law_S(NativeInit.InitMode init) : base(init) { }

        /// <summary>
        /// Calls Module1.bymz and converts the result through Module1._ToNET every time it is read.
        /// </summary>
        public static Standard_Type type_descriptor{get{	Standard_Type __ret;__ret = Module1._ToNET(Module1.bymz());return __ret;}}
        public static Law_S DownCast(global::Law_S* val)
        {
            if (val == null) return null;
            // Each type registered for Law_S in classTree.subclassMap is asked, by reflection,
            // through its public static DownCast taking an IntPtr. The first non-null result ends
            // the search; otherwise a plain Law_S wraps the pointer. A registered type with no
            // such method makes InvokeMember throw.
            if (classTree.subclassMap.ContainsKey(typeof(Law_S)))//存在子类
            {
                var lssubclass = classTree.subclassMap[typeof(Law_S)];
                foreach (var c in lssubclass)
                {
                    object[] args = new object[1];
                    var ptr = new IntPtr(val);
                    args[0] = ptr;
                    var r = c.InvokeMember("DownCast", BindingFlags.InvokeMethod | BindingFlags.Static | BindingFlags.Public, null, null, args);
                    if (r != null)
                        return (Law_S)r;

                }
            }
            return new Law_S(val);
        }

        /// <summary>
        /// IntPtr.Zero gives a null pointer and a null result.
        /// </summary>
        public static Law_S DownCast(IntPtr val)
        {
            return DownCast((global::Law_S*)val.ToPointer());
        }
     }
     
 
}
