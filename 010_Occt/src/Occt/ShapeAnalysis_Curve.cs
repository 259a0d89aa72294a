/*
 * Wraps a native ShapeAnalysis_Curve pointer for managed callers. To and the two Cast overloads
 * turn an IntPtr into either a raw typed pointer or a wrapper, and map a zero IntPtr to null.
 * Clone builds a second wrapper over the same pointer and passes false to the constructor. The
 * static IsPlanar overloads create a fresh gp_XYZ, pass its native address and the points' native
 * array to Module1.caby, and return that bool; the shorter overload passes 0 as the precision.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;
using Occt;

namespace Occt
{
    public partial class ShapeAnalysis_Curve :
        NativeHandles.OwnedNativeCurveObject
    {
        unsafe public static global::ShapeAnalysis_Curve* To(System.IntPtr instancePtr)
        {
            if (instancePtr == System.IntPtr.Zero)
            {
                return null;
            }
            return (global::ShapeAnalysis_Curve*)(instancePtr.ToPointer());
        }

        /// <summary>
        /// deleteOnFinalize is forwarded to the constructor as given; the one-argument overload
        /// below calls the other constructor instead.
        /// </summary>
        unsafe public static ShapeAnalysis_Curve Cast(System.IntPtr instance,
                [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            return
                (instance == System.IntPtr.Zero)
                ? null
                : new ShapeAnalysis_Curve((global::ShapeAnalysis_Curve*)(instance.ToPointer()),
                        deleteOnFinalize);
        }

        unsafe public static new ShapeAnalysis_Curve Cast(System.IntPtr instance)
        {
            return
                (instance == System.IntPtr.Zero)
                ? null
                : new ShapeAnalysis_Curve((global::ShapeAnalysis_Curve*)(instance.ToPointer()));
        }

        unsafe public override object Clone()
        {
            return new ShapeAnalysis_Curve(NativeInstance, false);
        }



        [return: MarshalAs(UnmanagedType.U1)]
        unsafe public static bool IsPlanar(TColgp_Array1OfPnt pnts, out gp_XYZ
                    Normal)
        {
            Normal = new gp_XYZ();
            global::gp_XYZ* _addr_Normal = Module1._ToCPP(Normal);
            // pnts is checked only after Normal has been created and converted, so a null array
            // still causes that conversion before the exception.
            if (object.ReferenceEquals(pnts, null))
            {
                throw new System.NullReferenceException();
            }
            // Normal comes back only through the address passed here, and caby's bool is returned
            // unchanged.
            return Module1.caby(pnts.NativeInstance, _addr_Normal,
                    0);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        unsafe public static bool IsPlanar(TColgp_Array1OfPnt pnts, out gp_XYZ
                    Normal, double preci)
        {
            Normal = new gp_XYZ();
            global::gp_XYZ* _addr_Normal = Module1._ToCPP(Normal);
            if (object.ReferenceEquals(pnts, null))
            {
                throw new System.NullReferenceException();
            }
            return Module1.caby(pnts.NativeInstance, _addr_Normal,
                    preci);
        }

    }
}
