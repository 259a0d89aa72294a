namespace Occt
{
    /// <summary>
    /// Managed wrapper of the native BRepApprox_BSpGradient_BFGSOfMyBSplGradientOfTheComputeLineOfApprox type.
    /// </summary>
    public unsafe partial class BRepApprox_BSpGradient_BFGSOfMyBSplGradientOfTheComputeLineOfApprox : math_BFGS
    {
        /// <summary>
        /// Converts an IntPtr instance to a BRepApprox_BSpGradient_BFGSOfMyBSplGradientOfTheComputeLineOfApprox instance.
        /// </summary>
        /// <param name="instancePtr">The IntPtr instance to convert.</param>
        /// <returns>A BRepApprox_BSpGradient_BFGSOfMyBSplGradientOfTheComputeLineOfApprox instance.</returns>
        public static global::BRepApprox_BSpGradient_BFGSOfMyBSplGradientOfTheComputeLineOfApprox* To(System.IntPtr instancePtr)
        {
            // A zero handle maps to a null native pointer, so callers can test the result against
            // null instead of IntPtr.Zero.
            if (instancePtr == System.IntPtr.Zero)
            {
                return (global::BRepApprox_BSpGradient_BFGSOfMyBSplGradientOfTheComputeLineOfApprox*)0;
            }
            // Any non-zero value is reinterpreted as this native type without a check, so the
            // caller must pass a pointer that really addresses such an object.
            return (global::BRepApprox_BSpGradient_BFGSOfMyBSplGradientOfTheComputeLineOfApprox*)instancePtr.ToPointer();
        }

        /// <summary>
        /// Converts an IntPtr instance to a BRepApprox_BSpGradient_BFGSOfMyBSplGradientOfTheComputeLineOfApprox instance.
        /// </summary>
        /// <param name="instance">The IntPtr instance to convert.</param>
        /// <param name="deleteOnFinalize">Specifies whether to delete the instance on finalization.</param>
        /// <returns>A BRepApprox_BSpGradient_BFGSOfMyBSplGradientOfTheComputeLineOfApprox instance.</returns>
        public static BRepApprox_BSpGradient_BFGSOfMyBSplGradientOfTheComputeLineOfApprox Cast(System.IntPtr instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // Cast returns null rather than a wrapper around a null pointer, so a zero handle
            // never yields a live-looking managed object.
            BRepApprox_BSpGradient_BFGSOfMyBSplGradientOfTheComputeLineOfApprox result;
            // Only this zero test separates a missing object from a real one; no other validation
            // of the address is done.
            if (instance == System.IntPtr.Zero)
                result = null;
            else
                result = new BRepApprox_BSpGradient_BFGSOfMyBSplGradientOfTheComputeLineOfApprox((global::BRepApprox_BSpGradient_BFGSOfMyBSplGradientOfTheComputeLineOfApprox*)instance.ToPointer(), deleteOnFinalize);
            // The deleteOnFinalize flag is passed through unchanged, so the caller decides whether
            // this wrapper owns the native memory.
            return result;
        }

        /// <summary>
        /// Converts an IntPtr instance to a BRepApprox_BSpGradient_BFGSOfMyBSplGradientOfTheComputeLineOfApprox instance.
        /// </summary>
        /// <param name="instance">The IntPtr instance to convert.</param>
        /// <returns>A BRepApprox_BSpGradient_BFGSOfMyBSplGradientOfTheComputeLineOfApprox instance.</returns>
        public static BRepApprox_BSpGradient_BFGSOfMyBSplGradientOfTheComputeLineOfApprox Cast(System.IntPtr instance)
        {
            // This overload takes no ownership flag and leaves that choice to the single-argument
            // constructor.
            BRepApprox_BSpGradient_BFGSOfMyBSplGradientOfTheComputeLineOfApprox result;
            if (instance == System.IntPtr.Zero)
                result = null;
            else
                result = new BRepApprox_BSpGradient_BFGSOfMyBSplGradientOfTheComputeLineOfApprox((global::BRepApprox_BSpGradient_BFGSOfMyBSplGradientOfTheComputeLineOfApprox*)instance.ToPointer());
            // A wrapper is returned only for a non-zero handle; a zero handle gives null.
            return result;
        }

        /// <summary>
        /// Creates a shallow copy of the current instance.
        /// </summary>
        /// <returns>A shallow copy of the current instance.</returns>
        public override object Clone()
        {
            // The clone wraps the same NativeInstance pointer, so both objects refer to one native
            // object, and Equals treats them as equal.
            return new BRepApprox_BSpGradient_BFGSOfMyBSplGradientOfTheComputeLineOfApprox(NativeInstance, false);
        }
    }
}
