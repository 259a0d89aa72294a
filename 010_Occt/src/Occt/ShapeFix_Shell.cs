/*
 * Managed handle for a native ShapeFix_Shell object, derived from ShapeFix_Root. On top of the
 * inherited members, it supplies constructors from a native pointer or an init mode, the runtime
 * type descriptor, and DownCast, which resolves a raw pointer to the most derived registered
 * wrapper.
 */
namespace Occt
{
    using System;

    public unsafe class ShapeFix_Shell : ShapeFix_Root
    {
        /// <summary>
        /// Upcasts the native pointer to ShapeFix_Root for the base constructor.
        /// </summary>
        public unsafe ShapeFix_Shell(global::ShapeFix_Shell* instance) : base((global::ShapeFix_Root*)instance)
        {
        }

        public ShapeFix_Shell(NativeHandles.NativeInit.InitMode init) : base(init) { }

        public new unsafe static Standard_Type type_descriptor
        {
            get { return OcctDLL._ToNET(OcctDLL.ShapeFix_Shell_type_descriptor()); }
        }

        /// <summary>
        /// A null pointer gives null. Otherwise each registered subclass's DownCast(IntPtr) is
        /// invoked by reflection, the first non-null result wins, and a plain ShapeFix_Shell wraps
        /// the pointer if none answers.
        /// </summary>
        public new unsafe static ShapeFix_Shell DownCast(global::ShapeFix_Shell* val)
        {
            if (val == null)
            {
                return null;
            }

            Type thisType = typeof(ShapeFix_Shell);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(thisType))
            {
                foreach (var c in Standard_Transient.classTree.subclassMap[thisType])
                {
                    var result =
                        c.InvokeMember("DownCast", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public,
                            null,
                            null,
                            new object[] { new IntPtr(val) });
                    if (result != null)
                    {
                        return (ShapeFix_Shell)result;
                    }
                }
            }

            return new ShapeFix_Shell(val);
        }

        /// <summary>
        /// Reinterprets the address as a typed pointer, matching the IntPtr argument that
        /// reflective callers pass.
        /// </summary>
        public new unsafe static ShapeFix_Shell DownCast(IntPtr val)
        {
            return DownCast((global::ShapeFix_Shell*)val.ToPointer());
        }
    }
}
