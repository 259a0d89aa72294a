/*
 * Wraps a native Law_Composite as a Law_Function and maps a raw pointer onto the registered .NET
 * wrapper type for it.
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
    public unsafe class Law_Composite : Law_Function
    {
        /// <summary>
        /// Casts the pointer to Law_Function* for the base constructor.
        /// </summary>
        public Law_Composite(global::Law_Composite* instance) : base((global::Law_Function*)instance) { }
        public Law_Composite(NativeInit.InitMode init) : base(init) { }

        /// <summary>
        /// Each read calls Module1.bymr and converts the result with Module1._ToNET, so a new
        /// result is obtained every time.
        /// </summary>
        public static Standard_Type type_descriptor{get{	Standard_Type __ret;__ret = Module1._ToNET(Module1.bymr());return __ret;}}
        public static Law_Composite DownCast(global::Law_Composite* val)
        {
            if (val == null) return null;
            // Types listed for Law_Composite in classTree.subclassMap are tried in order through
            // their public static DownCast, each called with an IntPtr. The first non-null result
            // ends the search. If no subclass is registered, or none answers, the pointer is
            // wrapped as Law_Composite.
            if (classTree.subclassMap.ContainsKey(typeof(Law_Composite)))//存在子类
            {
                var lssubclass = classTree.subclassMap[typeof(Law_Composite)];
                foreach (var c in lssubclass)
                {
                    object[] args = new object[1];
                    var ptr = new IntPtr(val);
                    args[0] = ptr;
                    var r = c.InvokeMember("DownCast", BindingFlags.InvokeMethod | BindingFlags.Static | BindingFlags.Public, null, null, args);
                    if (r != null)
                        return (Law_Composite)r;

                }
            }
            return new Law_Composite(val);
        }

        /// <summary>
        /// IntPtr.Zero gives a null pointer, so the result is null.
        /// </summary>
        public static Law_Composite DownCast(IntPtr val)
        {
            return DownCast((global::Law_Composite*)val.ToPointer());
        }
     }
     
 
}
