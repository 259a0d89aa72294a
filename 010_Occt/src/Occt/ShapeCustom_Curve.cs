using System;
using System.Runtime.InteropServices;

namespace Occt
{
    /// <summary>
    /// Provides methods to create a <code>Curve</code>.
    /// </summary>
    public unsafe partial class ShapeCustom_Curve : NativeHandles.NativeOwnedShapeCustomCurveObject
    {

        /// <summary>
        /// To the specified _NativeInstance ptr.
        /// </summary>
        /// <param name="instancePtr">The _NativeInstance ptr.</param>
        /// <returns>ShapeCustom_Curve*.</returns>
        public static global::ShapeCustom_Curve* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            return ((global::ShapeCustom_Curve*)instancePtr.ToPointer());
        }


        /// <summary>
        /// To the specified _NativeInstance.
        /// </summary>
        /// <param name="instance">The _NativeInstance.</param>
        /// <param name="deleteOnFinalize">The delete on finalize.</param>
        /// <returns>Occt.ShapeCustom_Curve.</returns>
        public static ShapeCustom_Curve Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // A zero pointer yields null instead of a wrapper; deleteOnFinalize decides whether
            // this wrapper frees the native object.
            return instance == IntPtr.Zero ? null : new Occt.ShapeCustom_Curve((global::ShapeCustom_Curve*)instance.ToPointer(), deleteOnFinalize);
        }

        /// <summary>
        /// Casts the specified _NativeInstance.
        /// </summary>
        /// <param name="instance">The _NativeInstance.</param>
        /// <returns>Occt.ShapeCustom_Curve.</returns>
        public static ShapeCustom_Curve Cast(IntPtr instance)
        {
            // Without the flag the wrapper takes ownership and deletes the native object when
            // released.
            return instance == IntPtr.Zero ? null : new Occt.ShapeCustom_Curve((global::ShapeCustom_Curve*)instance.ToPointer());
        }


        /// <summary>
        /// Clones this instance.
        /// </summary>
        /// <returns>System.Object.</returns>
        public override object Clone()
        {
            // The clone wraps the same native pointer but does not own it.
            return new ShapeCustom_Curve((global::ShapeCustom_Curve*)NativeInstance, false);
        }
    }
}
