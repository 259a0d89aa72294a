/*
 * Gives managed code a typed handle on a native face-and-order record, converting raw pointers
 * into wrappers and inheriting deletion from FaceAndOrderOwner.
 */
namespace Occt;
using System;
using System.Drawing.Design;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using NativeHandles;
using static Occt.CSharpForCPlusPlusHelper;
using static Occt.Module1;

/// <summary>
/// Class to handle Face and order for FillingSurface
/// </summary>
public unsafe partial class BRepFill_FaceAndOrder : FaceAndOrderOwner
{
    public static unsafe global::BRepFill_FaceAndOrder* To(IntPtr instancePtr)
    {
        // A zero handle maps to a null native pointer instead of failing.
        if (instancePtr == IntPtr.Zero)
        {
            return (global::BRepFill_FaceAndOrder*)0;
        }
        return  (global::BRepFill_FaceAndOrder*)instancePtr.ToPointer();
    }
    public static unsafe BRepFill_FaceAndOrder Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
    {
        // A zero handle yields null rather than an empty wrapper, so callers must check the result
        // before using it.
        if (IntPtr.Zero == instance)
        {
            return null;
        }
        return new BRepFill_FaceAndOrder((global::BRepFill_FaceAndOrder*)instance.ToPointer(), deleteOnFinalize);
    }
    /// <summary>
    /// Unlike the overload above, this one leaves ownership to the single-pointer constructor.
    /// </summary>
    public static unsafe BRepFill_FaceAndOrder Cast(IntPtr instance)
    {
        if (IntPtr.Zero == instance)
        {
            return null;
        }
        return new BRepFill_FaceAndOrder((global::BRepFill_FaceAndOrder*)instance.ToPointer());
    }
    /// <summary>
    /// Shares the native record rather than copying it. The clone does not own it.
    /// </summary>
    public override unsafe object Clone()
    {
        return new BRepFill_FaceAndOrder(NativeInstance, false);
    }
}
