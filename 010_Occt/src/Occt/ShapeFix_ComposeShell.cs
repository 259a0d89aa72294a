/*
 * Wraps a native ShapeFix_ComposeShell as a ShapeFix_Root. DownCast returns null for a null
 * pointer. Otherwise it tries, in turn, each managed subclass registered for this type in
 * Standard_Transient.classTree.subclassMap, and returns the first non-null result. If there are
 * none, or all return null, it returns a plain ShapeFix_ComposeShell.
 */
namespace Occt
{
    using System;
    using System.Reflection;
    using NativeHandles;

    public class ShapeFix_ComposeShell : ShapeFix_Root
    {
        public unsafe ShapeFix_ComposeShell(global::ShapeFix_ComposeShell* instance) : base((global::ShapeFix_Root*)instance)
        {
        }

        public ShapeFix_ComposeShell(NativeInit.InitMode init) : base(init)
        {
        }

        public static unsafe Standard_Type type_descriptor
        {
            get
            {
                return Module1._ToNET(Module1.canh());
            }
        }

        public static unsafe ShapeFix_ComposeShell DownCast(global::ShapeFix_ComposeShell* val)
        {
            if (val == null)
            {
                return null;
            }
            Type c = typeof(ShapeFix_ComposeShell);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(c))
            {
                foreach (Type current in Standard_Transient.classTree.subclassMap[c])
                {
                    object[] args = new object[] { new IntPtr((void*)val) };
                    // Calls the subclass's public static DownCast by reflection with the pointer
                    // boxed as an IntPtr, so each registered subclass needs such an overload.
                    object obj2 = current.InvokeMember("DownCast", BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.Static, null, null, args);
                    if (obj2 != null)
                    {
                        return (ShapeFix_ComposeShell)obj2;
                    }
                }
            }
            return new ShapeFix_ComposeShell(val);
        }

        public static unsafe ShapeFix_ComposeShell DownCast(IntPtr val)
        {
            // IntPtr.Zero becomes a null pointer, so the result is null.
            return DownCast((global::ShapeFix_ComposeShell*)val.ToPointer());
        }
    }
}
