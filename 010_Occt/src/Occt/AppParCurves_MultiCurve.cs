/*
 * Lets callers move between an IntPtr, the native MultiCurve pointer, and a managed wrapper, and
 * gives Clone a wrapper that shares the native object.
 */
using System;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using NativeHandles;

namespace Occt
{
    public partial class AppParCurves_MultiCurve : MultiCurveHandle
    {
        /// <summary>
        /// global:: selects the native struct type; an IntPtr of zero gives null.
        /// </summary>
        public unsafe static global::AppParCurves_MultiCurve* To(IntPtr instancePtr)
        {
            return (instancePtr == IntPtr.Zero ? null : (global::AppParCurves_MultiCurve*)instancePtr.ToPointer());
        }
        public unsafe static new AppParCurves_MultiCurve Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // Returns null for zero instead of wrapping a null pointer.
            return (instance == IntPtr.Zero ? null : new AppParCurves_MultiCurve((global::AppParCurves_MultiCurve*)instance.ToPointer(),deleteOnFinalize));
        }
        public unsafe static new AppParCurves_MultiCurve Cast(IntPtr instance)
        {
            return (instance == IntPtr.Zero ? null : new AppParCurves_MultiCurve((global::AppParCurves_MultiCurve*)instance.ToPointer()));
        }
        public override unsafe object Clone()
        {
            // Both wrappers refer to one native object; false is passed where Cast passes
            // deleteOnFinalize.
            return new AppParCurves_MultiCurve(NativeInstance, false);
        }
    }
}
