/*
 * Wraps a native Law_Interpol as a Law_BSpFunc and resolves a raw pointer to the registered .NET
 * wrapper type.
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
    public unsafe class Law_Interpol : Law_BSpFunc
    {
        /// <summary>
        /// Casts the pointer to Law_BSpFunc*, so construction passes through Law_BSpFunc down to
        /// Law_Function.
        /// </summary>
        public Law_Interpol(global::Law_Interpol* instance) : base((global::Law_BSpFunc*)instance) { }
        public Law_Interpol(NativeInit.InitMode init) : base(init) { }

        /// <summary>
        /// Every read calls Module1.bymv and converts the result with Module1._ToNET.
        /// </summary>
        public static Standard_Type type_descriptor{get{	Standard_Type __ret;__ret = Module1._ToNET(Module1.bymv());return __ret;}}
        public static Law_Interpol DownCast(global::Law_Interpol* val)
        {
            if (val == null) return null;
            // Each subclass registered for Law_Interpol in classTree.subclassMap is called through
            // its public static DownCast with a one-element IntPtr argument array. The first
            // non-null result is returned; otherwise the pointer is wrapped as Law_Interpol.
            // Because this method returns a wrapper for any non-null pointer, a parent's search
            // that reaches it stops here.
            if (classTree.subclassMap.ContainsKey(typeof(Law_Interpol)))//存在子类
            {
                var subclasses = classTree.subclassMap[typeof(Law_Interpol)];
                foreach (var subclass in subclasses)
                {
                    object[] args = new object[] { new IntPtr(val) };
                    var result = subclass.InvokeMember("DownCast", BindingFlags.InvokeMethod | BindingFlags.Static | BindingFlags.Public, null, null, args);
                    if (result != null)
                        return (Law_Interpol)result;
                }
            }
            return new Law_Interpol(val);
        }

        /// <summary>
        /// IntPtr.Zero yields a null pointer and so returns null.
        /// </summary>
        public static Law_Interpol DownCast(IntPtr val)
        {
            return DownCast((global::Law_Interpol*)val.ToPointer());
        }
     }
     
 
}
