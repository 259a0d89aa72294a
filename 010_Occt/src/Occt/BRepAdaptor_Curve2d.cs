/*
 * Wraps a native BRepAdaptor_Curve2d as an Adaptor2d_Curve2d. It exposes the native type
 * descriptor and a DownCast that chooses the most specific registered managed wrapper for a
 * pointer.
 */
using System;
using Occt;
using NativeHandles;
namespace Occt
{
    public unsafe class BRepAdaptor_Curve2d : Adaptor2d_Curve2d
    {
        public BRepAdaptor_Curve2d(global::BRepAdaptor_Curve2d* instance) : base((global::Adaptor2d_Curve2d*)instance) { }
        public BRepAdaptor_Curve2d(NativeInit.InitMode init) : base(init)
        {
        }
        public new static Standard_Type type_descriptor
        {
            get { return Module1._ToNET(Module1.bsfx()); }
        }
        /// <summary>
        /// A null pointer gives null. Otherwise each subclass listed for this type in the class
        /// tree gets a chance to claim the pointer, and only when all of them return null is a
        /// wrapper of this type created.
        /// </summary>
        public new static BRepAdaptor_Curve2d DownCast(global::BRepAdaptor_Curve2d* val)
        {
            if (val == null) return null;
            Type type_ = typeof(BRepAdaptor_Curve2d);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(type_))
            {
                foreach (Type subclassType_ in Standard_Transient.classTree.subclassMap[type_])
                {
                    // Subclass DownCast methods are found by name at run time and receive the
                    // pointer wrapped as an IntPtr.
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
                        return (BRepAdaptor_Curve2d)retObj_;
                    }
                }
            }
            return new BRepAdaptor_Curve2d(val);
        }
        /// <summary>
        /// A zero IntPtr turns into a null pointer, and the pointer overload returns null for it.
        /// </summary>
        public new static BRepAdaptor_Curve2d DownCast(IntPtr val)
        {
            return DownCast((global::BRepAdaptor_Curve2d*)val.ToPointer());
        }
    }
}
