/*
 * Wraps native ShapeConstruct_Curve pointers with the same To, Cast and Clone conversions as the
 * other wrappers and adds one static operation. FixKnots needs no instance: it null-checks the
 * managed knot array, unwraps it to its native pointer and returns the Boolean from Module1.caii
 * unchanged.
 */
using System;
using System.Runtime.InteropServices;

namespace Occt
{
    ///<remarks>Tool for working with curves.</remarks>
    public unsafe partial class ShapeConstruct_Curve : NativeHandles.CurveHandle 
    {
        unsafe public static new global::ShapeConstruct_Curve* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::ShapeConstruct_Curve*)instancePtr.ToPointer();
        }
        ///<param name="deleteOnFinalize">C++ object will be deleted in pair with C# instance, when set to true</param>
        unsafe public static new ShapeConstruct_Curve Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // A zero address yields null; a non-null result owns the native object only when
            // deleteOnFinalize is true.
            return ((instance == IntPtr.Zero) ? null : new ShapeConstruct_Curve((global::ShapeConstruct_Curve*)instance.ToPointer(), deleteOnFinalize));
        }
        unsafe public static new ShapeConstruct_Curve Cast(IntPtr instance)
        {
            return ((instance == IntPtr.Zero) ? null : new ShapeConstruct_Curve((global::ShapeConstruct_Curve*)instance.ToPointer()));
        }
        public override unsafe object Clone()
        {
            return new ShapeConstruct_Curve(NativeInstance, false);
        }
        /// <summary>
        /// <para>Fixes the given knots.</para>
        /// </summary>
        public static bool FixKnots(TColStd_Array1OfReal knots)
        {
            // A null array throws NullReferenceException here rather than letting a null pointer
            // reach the native call.
            if (ReferenceEquals(knots, null))
                throw new global::System.NullReferenceException();
            var _knots = knots.NativeInstance;
            var __ret = Module1.caii(_knots);
            // Returned directly; no instance is involved, so there is no keep-alive of this.
            return __ret;
        }
    }
}
