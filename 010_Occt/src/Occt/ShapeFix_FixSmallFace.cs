/*
 * Wraps a native ShapeFix_FixSmallFace as a ShapeFix_Root. DownCast gives null for a null pointer.
 * Otherwise it asks each registered managed subclass from Standard_Transient.classTree.subclassMap
 * to convert the pointer, and keeps the first non-null answer. When there is none, it wraps the
 * pointer as a plain ShapeFix_FixSmallFace.
 */
namespace Occt
{
    using System;
    using System.Reflection;
    using NativeHandles;

    public class ShapeFix_FixSmallFace : ShapeFix_Root
    {
        public unsafe ShapeFix_FixSmallFace(global::ShapeFix_FixSmallFace* instance) : base((global::ShapeFix_Root*)instance)
        {
        }

        public ShapeFix_FixSmallFace(NativeInit.InitMode init) : base(init)
        {
        }

        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.capm());
            }
        }

        public static unsafe ShapeFix_FixSmallFace DownCast(global::ShapeFix_FixSmallFace* val)
        {
            if (val == null)
            {
                return null;
            }
            Type c = typeof(ShapeFix_FixSmallFace);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(c))
            {
                foreach (Type current in Standard_Transient.classTree.subclassMap[c])
                {
                    object[] args = new object[] { new IntPtr((void*)val) };
                    // Calls each subclass's public static DownCast by reflection, passing the
                    // pointer as an IntPtr.
                    object obj2 = current.InvokeMember("DownCast", BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.Static, null, null, args);
                    if (obj2 != null)
                    {
                        return (ShapeFix_FixSmallFace)obj2;
                    }
                }
            }
            return new ShapeFix_FixSmallFace(val);
        }

        public static unsafe ShapeFix_FixSmallFace DownCast(IntPtr val)
        {
            // A zero IntPtr becomes a null pointer, so the result is null.
            return DownCast((global::ShapeFix_FixSmallFace*)val.ToPointer());
        }
    }
}
