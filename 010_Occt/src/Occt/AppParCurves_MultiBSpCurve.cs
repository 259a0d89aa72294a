/*
 * Provides conversion helpers for the managed MultiBSpCurve wrapper: To returns the native pointer
 * for an IntPtr, Cast wraps it, and Clone makes another wrapper over the same object.
 */
using System;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using NativeHandles;

namespace Occt
{
    public partial class AppParCurves_MultiBSpCurve : MultiBSpCurveHandle
    {
        /// <summary>
        /// global:: refers to the native struct and not to this managed class; zero maps to null.
        /// </summary>
        public unsafe static global::AppParCurves_MultiBSpCurve* To(IntPtr instancePtr)
        {
            return (instancePtr == IntPtr.Zero ? null : (global::AppParCurves_MultiBSpCurve*)instancePtr.ToPointer());
        }
        public unsafe static new AppParCurves_MultiBSpCurve Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // Zero yields null; otherwise the caller's deleteOnFinalize decides whether the new
            // wrapper owns the object.
            return (instance == IntPtr.Zero ? null : new AppParCurves_MultiBSpCurve((global::AppParCurves_MultiBSpCurve*)instance.ToPointer(),deleteOnFinalize));
        }
        public unsafe static new AppParCurves_MultiBSpCurve Cast(IntPtr instance)
        {
            return (instance == IntPtr.Zero ? null : new AppParCurves_MultiBSpCurve((global::AppParCurves_MultiBSpCurve*)instance.ToPointer()));
        }
        public override unsafe object Clone()
        {
            // Reuses the same native pointer and passes false as the ownership flag that Cast
            // calls deleteOnFinalize.
            return new AppParCurves_MultiBSpCurve(NativeInstance, false);
        }
    }
}
