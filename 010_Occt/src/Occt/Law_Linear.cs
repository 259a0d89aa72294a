/*
 * Wraps a native Law_Linear as a Law_Function and picks the registered .NET wrapper type for a
 * given raw pointer.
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
    public unsafe class Law_Linear : Law_Function
    {
        /// <summary>
        /// Casts the pointer to Law_Function* for the base constructor.
        /// </summary>
        public Law_Linear(global::Law_Linear* instance) : base((global::Law_Function*)instance) { }
        public Law_Linear(NativeInit.InitMode init) : base(init) { }

        /// <summary>
        /// Calls Module1.bymx and converts the result with Module1._ToNET on each access; nothing
        /// is cached here.
        /// </summary>
        public static Standard_Type type_descriptor{get{	Standard_Type __ret;__ret = Module1._ToNET(Module1.bymx());return __ret;}}
        public static Law_Linear DownCast(global::Law_Linear* val)
        {
            if (val == null) return null;
            // Registered subclasses of Law_Linear in classTree.subclassMap are tried in list order
            // through their public static DownCast, each given the pointer as an IntPtr. The first
            // non-null result is returned. If there are no subclasses, or every result is null,
            // the pointer is wrapped as Law_Linear.
            if (classTree.subclassMap.ContainsKey(typeof(Law_Linear)))//存在子类
            {
                var lssubclass = classTree.subclassMap[typeof(Law_Linear)];
                foreach (var c in lssubclass)
                {
                    object[] args = new object[1];
                    var ptr = new IntPtr(val);
                    args[0] = ptr;
                    var r = c.InvokeMember("DownCast", BindingFlags.InvokeMethod | BindingFlags.Static | BindingFlags.Public, null, null, args);
                    if (r != null)
                        return (Law_Linear)r;

                }
            }
            return new Law_Linear(val);
        }

        /// <summary>
        /// IntPtr.Zero becomes a null pointer, so the method returns null.
        /// </summary>
        public static Law_Linear DownCast(IntPtr val)
        {
            return DownCast((global::Law_Linear*)val.ToPointer());
        }
     }
     
 
}
