/*
 * Adds pointer helpers to the managed constraint-couple wrapper: To turns an IntPtr into the
 * native pointer, Cast builds a wrapper around it, and Clone returns a second wrapper over the
 * same native object.
 */
using System;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using NativeHandles;

namespace Occt
{
    public partial class AppParCurves_ConstraintCouple : ConstraintCoupleHandle
    {
        /// <summary>
        /// global:: picks the native struct rather than this managed class of the same name; zero
        /// gives null.
        /// </summary>
        public unsafe static global::AppParCurves_ConstraintCouple* To(IntPtr instancePtr)
        {
            return (instancePtr == IntPtr.Zero ? null : (global::AppParCurves_ConstraintCouple*)instancePtr.ToPointer());
        }
        public unsafe static new AppParCurves_ConstraintCouple Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            return (instance == IntPtr.Zero ? null : new AppParCurves_ConstraintCouple((global::AppParCurves_ConstraintCouple*)instance.ToPointer(),deleteOnFinalize));
        }
        /// <summary>
        /// A zero address yields null rather than a wrapper; ownership here is left to the
        /// single-argument constructor.
        /// </summary>
        public unsafe static new AppParCurves_ConstraintCouple Cast(IntPtr instance)
        {
            return (instance == IntPtr.Zero ? null : new AppParCurves_ConstraintCouple((global::AppParCurves_ConstraintCouple*)instance.ToPointer()));
        }
        public override unsafe object Clone()
        {
            // The clone shares the native address and passes false, the same flag that Cast
            // forwards as deleteOnFinalize.
            return new AppParCurves_ConstraintCouple(NativeInstance, false);
        }
    }
}
