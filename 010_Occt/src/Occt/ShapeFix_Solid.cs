/*
 * Managed handle for a native ShapeFix_Solid object, derived from ShapeFix_Root. Besides what it
 * inherits, it adds constructors taking a native pointer or an init mode, the runtime type
 * descriptor, and DownCast, which maps a raw pointer to the most derived registered wrapper.
 */
namespace Occt
{
    using System;

    public unsafe class ShapeFix_Solid : ShapeFix_Root
    {
        /// <summary>
        /// The pointer is upcast to ShapeFix_Root so the inherited wrapper holds it.
        /// </summary>
        public unsafe ShapeFix_Solid(global::ShapeFix_Solid* instance) : base((global::ShapeFix_Root*)instance)
        {
        }

        public ShapeFix_Solid(NativeHandles.NativeInit.InitMode init) : base(init) { }

        public new unsafe static Standard_Type type_descriptor
        {
            get { return OcctDLL._ToNET(OcctDLL.ShapeFix_Solid_type_descriptor()); }
        }

        /// <summary>
        /// Returns null for null. Otherwise subclasses registered in classTree.subclassMap are
        /// tried through their public static DownCast(IntPtr), and the first non-null one is
        /// returned before a plain ShapeFix_Solid is built.
        /// </summary>
        public new unsafe static ShapeFix_Solid DownCast(global::ShapeFix_Solid* val)
        {
            if (val == null)
            {
                return null;
            }

            Type thisType = typeof(ShapeFix_Solid);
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
                        return (ShapeFix_Solid)result;
                    }
                }
            }

            return new ShapeFix_Solid(val);
        }

        /// <summary>
        /// IntPtr entry point, the one reached when a base type's DownCast reflects into this
        /// class.
        /// </summary>
        public new unsafe static ShapeFix_Solid DownCast(IntPtr val)
        {
            return DownCast((global::ShapeFix_Solid*)val.ToPointer());
        }
    }
}
