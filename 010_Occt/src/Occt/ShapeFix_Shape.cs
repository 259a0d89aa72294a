/*
 * Managed handle for a native ShapeFix_Shape object, derived from ShapeFix_Root. Beyond what it
 * inherits, the class adds construction from a native pointer or an init mode, the runtime type
 * descriptor, and DownCast, which chooses the most derived registered wrapper for a raw pointer.
 */
namespace Occt
{
    using System;

    public unsafe class ShapeFix_Shape : ShapeFix_Root
    {
        /// <summary>
        /// The native pointer is upcast to ShapeFix_Root so the base wrapper stores it.
        /// </summary>
        public unsafe ShapeFix_Shape(global::ShapeFix_Shape* instance) : base((global::ShapeFix_Root*)instance)
        {
        }

        public ShapeFix_Shape(NativeHandles.NativeInit.InitMode init) : base(init) { }

        public new unsafe static Standard_Type type_descriptor
        {
            get { return OcctDLL._ToNET(OcctDLL.ShapeFix_Shape_type_descriptor()); }
        }

        /// <summary>
        /// Null returns null. Otherwise registered subclasses are tried through reflection, the
        /// first non-null result is returned, and a plain ShapeFix_Shape wrapper is the fallback.
        /// </summary>
        public new unsafe static ShapeFix_Shape DownCast(global::ShapeFix_Shape* val)
        {
            if (val == null)
            {
                return null;
            }

            Type thisType = typeof(ShapeFix_Shape);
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
                        return (ShapeFix_Shape)result;
                    }
                }
            }

            return new ShapeFix_Shape(val);
        }

        /// <summary>
        /// Converts the IntPtr to a typed pointer. This is the overload a base type's reflective
        /// DownCast reaches.
        /// </summary>
        public new unsafe static ShapeFix_Shape DownCast(IntPtr val)
        {
            return DownCast((global::ShapeFix_Shape*)val.ToPointer());
        }
    }
}
