/*
 * Wraps a native BRepAdaptor_CompCurve as an Adaptor3d_Curve. It exposes the native type
 * descriptor and a DownCast that returns the most specific managed wrapper registered for a
 * pointer.
 */
using System;
using Occt;
using NativeHandles;
namespace Occt
{
    public unsafe class BRepAdaptor_CompCurve : Adaptor3d_Curve
    {
        public BRepAdaptor_CompCurve(global::BRepAdaptor_CompCurve* instance) : base((global::Adaptor3d_Curve*)instance) { }
        public BRepAdaptor_CompCurve(NativeInit.InitMode init) : base(init)
        {
        }
        public new static Standard_Type type_descriptor
        {
            get { return Module1._ToNET(Module1.bsfs()); }
        }
        /// <summary>
        /// Each subclass registered under this type in the shared class tree is tried in turn. The
        /// first non-null result is returned, and if none matches the pointer is wrapped as this
        /// type; a null pointer returns null at once.
        /// </summary>
        public new static BRepAdaptor_CompCurve DownCast(global::BRepAdaptor_CompCurve* val)
        {
            if (val == null) return null;
            Type type_ = typeof(BRepAdaptor_CompCurve);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type_))
            {
                foreach (Type subclassType_ in Standard_Transient.classTree.subclassMap[type_])
                {
                    // Reflection calls each subclass's public static DownCast, and passing the
                    // pointer as an IntPtr selects that overload.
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
                        return (BRepAdaptor_CompCurve)retObj_;
                    }
                }
            }
            return new BRepAdaptor_CompCurve(val);
        }
        /// <summary>
        /// IntPtr.Zero becomes a null pointer, so this overload also returns null for it.
        /// </summary>
        public new static BRepAdaptor_CompCurve DownCast(IntPtr val)
        {
            return DownCast((global::BRepAdaptor_CompCurve*)val.ToPointer());
        }
    }
}
