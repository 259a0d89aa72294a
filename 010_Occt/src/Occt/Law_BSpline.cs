/*
 * Wraps a native Law_BSpline as a Standard_Transient and resolves a raw pointer to the most
 * derived registered .NET wrapper type.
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
    public unsafe class Law_BSpline : Standard_Transient
    {
        /// <summary>
        /// The pointer is cast to Standard_Transient* before being passed to the base constructor.
        /// </summary>
        public Law_BSpline(global::Law_BSpline* instance) : base((global::Standard_Transient*)instance) { }
        public Law_BSpline(NativeInit.InitMode init) : base(init) { }

        /// <summary>
        /// Calls Module1.bymp and Module1._ToNET on every access, with no caching in this class.
        /// </summary>
        public static Standard_Type type_descriptor{get{	Standard_Type __ret;__ret = Module1._ToNET(Module1.bymp());return __ret;}}
        public static Law_BSpline DownCast(global::Law_BSpline* val)
        {
            if (val == null) return null;
            // Each type registered for Law_BSpline in classTree.subclassMap is asked, through
            // reflection, for its public static DownCast taking an IntPtr. The first non-null
            // answer is returned, so registration order matters. Otherwise the pointer becomes a
            // plain Law_BSpline. A registered type without such a method makes InvokeMember throw.
            if (classTree.subclassMap.ContainsKey(typeof(Law_BSpline)))//存在子类
            {
                var lssubclass = classTree.subclassMap[typeof(Law_BSpline)];
                foreach (var c in lssubclass)
                {
                    object[] args = new object[1];
                    var ptr = new IntPtr(val);
                    args[0] = ptr;
                    var r = c.InvokeMember("DownCast", BindingFlags.InvokeMethod | BindingFlags.Static | BindingFlags.Public, null, null, args);
                    if (r != null)
                        return (Law_BSpline)r;

                }
            }
            return new Law_BSpline(val);
        }

        /// <summary>
        /// IntPtr.Zero becomes a null pointer, and the call returns null.
        /// </summary>
        public static Law_BSpline DownCast(IntPtr val)
        {
            return DownCast((global::Law_BSpline*)val.ToPointer());
        }
     }
     
 
}
