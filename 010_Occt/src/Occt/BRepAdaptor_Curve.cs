/*
 * Wraps a native BRepAdaptor_Curve as an Adaptor3d_Curve. It exposes the native type descriptor
 * and a DownCast that resolves a pointer to the most specific registered managed wrapper.
 */
using System;
using Occt;
using NativeHandles;
namespace Occt
{
    public unsafe partial class BRepAdaptor_Curve : Adaptor3d_Curve
    {
        public BRepAdaptor_Curve(global::BRepAdaptor_Curve* instance) : base((global::Adaptor3d_Curve*)instance) { }
        public BRepAdaptor_Curve(NativeInit.InitMode init) : base(init)
        {
        }
        public new static Standard_Type type_descriptor
        {
            get { return Module1._ToNET(Module1.bsfm()); }
        }
        /// <summary>
        /// Returns null for a null pointer. Otherwise the registered subclasses are asked in map
        /// order, the first non-null result wins, and the fallback is a plain wrapper of this type.
        /// </summary>
        public new static BRepAdaptor_Curve DownCast(global::BRepAdaptor_Curve* val)
        {
            if (val == null) return null;
            Type type_ = typeof(BRepAdaptor_Curve);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type_))
            {
                foreach (Type subclassType_ in Standard_Transient.classTree.subclassMap[type_])
                {
                    // The subclass types are known only at run time from the map, so their static
                    // DownCast(IntPtr) is invoked by reflection.
                    object retObj_ = subclassType_.InvokeMember(
                        "DownCast",
                        System.Reflection.BindingFlags.Static
                        | System.Reflection.BindingFlags.Public
                        | System.Reflection.BindingFlags.InvokeMethod,
                        null,
                        null,
                        new object[] { new IntPtr(val) });
                    if (retObj_ != null)
                    {
                        return (BRepAdaptor_Curve)retObj_;
                    }
                }
            }
            return new BRepAdaptor_Curve(val);
        }
        /// <summary>
        /// A zero IntPtr converts to null, which the pointer overload returns as null.
        /// </summary>
        public new static BRepAdaptor_Curve DownCast(IntPtr val)
        {
            return DownCast((global::BRepAdaptor_Curve*)val.ToPointer());
        }
    }
}
