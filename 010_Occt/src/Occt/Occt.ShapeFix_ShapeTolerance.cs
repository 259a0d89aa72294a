/*
 * Presents a native ShapeFix_ShapeTolerance through the ShapeToleranceHandle wrapper and forwards
 * tolerance operations to Module1. Shorter overloads fill the missing arguments with fixed values.
 * Each shape is converted with Module1._ToCPP before the call, and KeepAlive holds this wrapper
 * until the native call returns.
 */
using System;
using System.Xml.Serialization;

namespace Occt
{
    public partial class ShapeFix_ShapeTolerance : NativeHandles.ShapeToleranceHandle
    {
        public static new unsafe global::ShapeFix_ShapeTolerance* To(System.IntPtr instancePtr)
        {
            return instancePtr == System.IntPtr.Zero ? (global::ShapeFix_ShapeTolerance*)null : (global::ShapeFix_ShapeTolerance*)instancePtr.ToPointer();
        }

        public unsafe static global::Occt.ShapeFix_ShapeTolerance Cast(System.IntPtr instance, bool deleteOnFinalize)
        {
            return instance == System.IntPtr.Zero ? null : new global::Occt.ShapeFix_ShapeTolerance((global::ShapeFix_ShapeTolerance*)instance.ToPointer(), deleteOnFinalize);
        }

        public unsafe static global::Occt.ShapeFix_ShapeTolerance Cast(System.IntPtr instance)
        {
            return instance == System.IntPtr.Zero ? null : new global::Occt.ShapeFix_ShapeTolerance((global::ShapeFix_ShapeTolerance*)instance.ToPointer());
        }

        public override unsafe object Clone()
        {
            return new global::Occt.ShapeFix_ShapeTolerance(this.NativeInstance, false);
        }

        /// <summary>
        /// Fills tmax with 0.0 and the shape type with TopAbs_SHAPE, so LimitTolerance(s, 0.001)
        /// sends (s, 0.001, 0.0, TopAbs_SHAPE).
        /// </summary>
        public unsafe bool LimitTolerance(TopoDS_Shape shape, double tmin)
        { bool ret = Module1.opencascade_ShapeFix_ShapeTolerance_LimitTolerance(NativeInstance, Module1._ToCPP(shape), tmin, 0.0, (global::TopAbs_ShapeEnum)Occt.TopAbs_ShapeEnum.TopAbs_SHAPE); System.GC.KeepAlive(this); return ret; }

        /// <summary>
        /// Only the shape type is defaulted here, again to TopAbs_SHAPE.
        /// </summary>
        public unsafe bool LimitTolerance(TopoDS_Shape shape, double tmin, double tmax)
        { bool ret = Module1.opencascade_ShapeFix_ShapeTolerance_LimitTolerance(NativeInstance, Module1._ToCPP(shape), tmin, tmax, (global::TopAbs_ShapeEnum)Occt.TopAbs_ShapeEnum.TopAbs_SHAPE); System.GC.KeepAlive(this); return ret; }

        /// <summary>
        /// The managed enum is cast to the native enum by its numeric value, so both enums must
        /// keep matching member values.
        /// </summary>
        public unsafe bool LimitTolerance(TopoDS_Shape shape, double tmin, double tmax, TopAbs_ShapeEnum styp)
        { bool ret = Module1.opencascade_ShapeFix_ShapeTolerance_LimitTolerance(NativeInstance, Module1._ToCPP(shape), tmin, tmax, (global::TopAbs_ShapeEnum)(styp)); System.GC.KeepAlive(this); return ret; }

        /// <summary>
        /// Forwards preci with the shape type fixed to TopAbs_SHAPE, and returns nothing.
        /// </summary>
        public unsafe void SetTolerance(TopoDS_Shape shape, double preci)
        { Module1.opencascade_ShapeFix_ShapeTolerance_SetTolerance(NativeInstance, Module1._ToCPP(shape), preci, (global::TopAbs_ShapeEnum)Occt.TopAbs_ShapeEnum.TopAbs_SHAPE); System.GC.KeepAlive(this); }

        /// <summary>
        /// Same call with the caller's shape type, converted to the native enum by numeric value.
        /// </summary>
        public unsafe void SetTolerance(TopoDS_Shape shape, double preci, TopAbs_ShapeEnum styp)
        { Module1.opencascade_ShapeFix_ShapeTolerance_SetTolerance(NativeInstance, Module1._ToCPP(shape), preci, (global::TopAbs_ShapeEnum)(styp)); System.GC.KeepAlive(this); }
    }
}
