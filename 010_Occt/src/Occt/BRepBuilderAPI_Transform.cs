/*
 * Wraps a native shape-transformation object. Perform converts the shape with Module1._ToCPP and
 * calls Module1.bspj with two flags. The one-argument overload passes false for both flags, and
 * the two-argument overload forwards Copy but still passes false for the last flag. To, Cast and
 * Clone convert or alias the native pointer, with IntPtr.Zero giving null.
 */
using System;
using System.Runtime.InteropServices;

namespace Occt
{
    public unsafe partial class BRepBuilderAPI_Transform : BRepBuilderAPI_ModifyShape
    {
        public static global::BRepBuilderAPI_Transform* To(global::System.IntPtr instancePtr)
        {
            return (global::BRepBuilderAPI_Transform*)(instancePtr == IntPtr.Zero ? null : instancePtr.ToPointer());
        }
        public new static BRepBuilderAPI_Transform Cast(global::System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            return instance == IntPtr.Zero ? null : new BRepBuilderAPI_Transform((global::BRepBuilderAPI_Transform*)instance.ToPointer(), deleteOnFinalize);
        }

        public new static BRepBuilderAPI_Transform Cast(global::System.IntPtr instance)
        {
            return instance == IntPtr.Zero ? null : new BRepBuilderAPI_Transform((global::BRepBuilderAPI_Transform*)instance.ToPointer());
        }
        public override object Clone()
        {
            return new BRepBuilderAPI_Transform(this.NativeInstance, false);
        }

        public void Perform(TopoDS_Shape S)
        {
            global::BRepBuilderAPI_Transform* __nativeInstance = NativeInstance;;
            // There is no managed null check on S; it goes straight to Module1._ToCPP.
            global::TopoDS_Shape* __arg0 = Module1._ToCPP(S);
            // The trailing false is fixed in both overloads, so no public method here lets a
            // caller set it.
            Module1.bspj(__nativeInstance, __arg0, false, false);
            global::System.GC.KeepAlive(this);
        }

        public void Perform(TopoDS_Shape S, [MarshalAs(UnmanagedType.U1)] bool Copy)
        {
            global::BRepBuilderAPI_Transform* __nativeInstance = NativeInstance;;
            global::TopoDS_Shape* __arg0 = Module1._ToCPP(S);
            Module1.bspj(__nativeInstance, __arg0, Copy, false);
            global::System.GC.KeepAlive(this);
        }
    }
}
