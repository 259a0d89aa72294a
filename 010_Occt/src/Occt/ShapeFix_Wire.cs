/*
 * Managed handle for a native ShapeFix_Wire object, derived from ShapeFix_Root. Apart from
 * inherited members, it contributes constructors from a native pointer or an init mode, the
 * runtime type descriptor, and DownCast, which resolves a raw pointer to the most derived
 * registered wrapper.
 */
namespace Occt
{
    using System;

    public unsafe class ShapeFix_Wire : ShapeFix_Root
    {
        /// <summary>
        /// Upcasts the native pointer to ShapeFix_Root for storage in the base wrapper.
        /// </summary>
        public unsafe ShapeFix_Wire(global::ShapeFix_Wire* instance) : base((global::ShapeFix_Root*)instance)
        {
        }

        public ShapeFix_Wire(NativeHandles.NativeInit.InitMode init) : base(init) { }

        public new unsafe static Standard_Type type_descriptor
        {
            get { return OcctDLL._ToNET(OcctDLL.ShapeFix_Wire_type_descriptor()); }
        }

        /// <summary>
        /// Null yields null. Otherwise each registered subclass is asked through reflection, the
        /// first non-null DownCast result is returned, and a plain ShapeFix_Wire is created when no
        /// subclass answers.
        /// </summary>
        public new unsafe static ShapeFix_Wire DownCast(global::ShapeFix_Wire* val)
        {
            if (val == null)
            {
                return null;
            }

            Type thisType = typeof(ShapeFix_Wire);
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
                        return (ShapeFix_Wire)result;
                    }
                }
            }

            return new ShapeFix_Wire(val);
        }

        /// <summary>
        /// Turns the IntPtr into a typed pointer, matching the argument that reflective DownCast
        /// calls supply.
        /// </summary>
        public new unsafe static ShapeFix_Wire DownCast(IntPtr val)
        {
            return DownCast((global::ShapeFix_Wire*)val.ToPointer());
        }
    }
}
