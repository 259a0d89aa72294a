/*
 * Wraps a native NURBS-conversion object. Perform converts the given shape with Module1._ToCPP and
 * passes it to Module1.bsoa together with a Copy flag. To, Cast and Clone handle pointer
 * conversion and aliasing in the same way as the builder wrappers, with IntPtr.Zero giving null.
 */
using System;
using System.Runtime.InteropServices;

namespace Occt
{
    public unsafe partial class BRepBuilderAPI_NurbsConvert : BRepBuilderAPI_ModifyShape
    {
        public static global::BRepBuilderAPI_NurbsConvert* To(global::System.IntPtr instancePtr)
        {
            return (global::BRepBuilderAPI_NurbsConvert*)(instancePtr == IntPtr.Zero ? null : instancePtr.ToPointer());
        }
        public new static BRepBuilderAPI_NurbsConvert Cast(global::System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            return instance == IntPtr.Zero ? null : new BRepBuilderAPI_NurbsConvert((global::BRepBuilderAPI_NurbsConvert*)instance.ToPointer(), deleteOnFinalize);
        }

        public new static BRepBuilderAPI_NurbsConvert Cast(global::System.IntPtr instance)
        {
            return instance == IntPtr.Zero ? null : new BRepBuilderAPI_NurbsConvert((global::BRepBuilderAPI_NurbsConvert*)instance.ToPointer());
        }
        public override object Clone()
        {
            // Clone passes false for ownership, so the clone and this wrapper point at one native
            // object and changes through either are seen by both.
            return new BRepBuilderAPI_NurbsConvert(this.NativeInstance, false);
        }

        public void Perform(TopoDS_Shape S)
        {
            global::BRepBuilderAPI_NurbsConvert* __nativeInstance = NativeInstance;;
            // Unlike the builders' Add methods, there is no managed null check here; S goes
            // straight to Module1._ToCPP.
            global::TopoDS_Shape* __arg0 = Module1._ToCPP(S);
            // The one-argument overload fixes Copy to false; call the two-argument form to pass
            // true.
            Module1.bsoa(__nativeInstance, __arg0, false);
            global::System.GC.KeepAlive(this);
        }

        public void Perform(TopoDS_Shape S, [MarshalAs(UnmanagedType.U1)] bool Copy)
        {
            global::BRepBuilderAPI_NurbsConvert* __nativeInstance = NativeInstance;;
            global::TopoDS_Shape* __arg0 = Module1._ToCPP(S);
            Module1.bsoa(__nativeInstance, __arg0, Copy);
            global::System.GC.KeepAlive(this);
        }
    }
}
