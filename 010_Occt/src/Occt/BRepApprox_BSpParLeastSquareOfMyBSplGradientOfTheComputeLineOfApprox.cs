namespace Occt
{
    /// <summary>
    /// Managed wrapper of the native BRepApprox_BSpParLeastSquareOfMyBSplGradientOfTheComputeLineOfApprox type.
    /// </summary>
    public unsafe partial class BRepApprox_BSpParLeastSquareOfMyBSplGradientOfTheComputeLineOfApprox : global::NativeHandles.BRepApproxBSpParLeastSquareHandle
    {
        /// <summary>
        /// Converts an IntPtr instance to a BRepApprox_BSpParLeastSquareOfMyBSplGradientOfTheComputeLineOfApprox instance.
        /// </summary>
        /// <param name="instancePtr">The IntPtr instance to convert.</param>
        /// <returns>A BRepApprox_BSpParLeastSquareOfMyBSplGradientOfTheComputeLineOfApprox instance.</returns>
        public static global::BRepApprox_BSpParLeastSquareOfMyBSplGradientOfTheComputeLineOfApprox* To(System.IntPtr instancePtr)
        {
            // A zero handle maps to a null native pointer, so callers can test the result against
            // null instead of IntPtr.Zero.
            if (instancePtr == System.IntPtr.Zero)
            {
                return (global::BRepApprox_BSpParLeastSquareOfMyBSplGradientOfTheComputeLineOfApprox*)0;
            }
            // Any non-zero value is reinterpreted as this native type without a check, so the
            // caller must pass a pointer that really addresses such an object.
            return (global::BRepApprox_BSpParLeastSquareOfMyBSplGradientOfTheComputeLineOfApprox*)instancePtr.ToPointer();
        }

        /// <summary>
        /// Converts an IntPtr instance to a BRepApprox_BSpParLeastSquareOfMyBSplGradientOfTheComputeLineOfApprox instance.
        /// </summary>
        /// <param name="instance">The IntPtr instance to convert.</param>
        /// <param name="deleteOnFinalize">Specifies whether to delete the instance on finalization.</param>
        /// <returns>A BRepApprox_BSpParLeastSquareOfMyBSplGradientOfTheComputeLineOfApprox instance.</returns>
        public static BRepApprox_BSpParLeastSquareOfMyBSplGradientOfTheComputeLineOfApprox Cast(System.IntPtr instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // Cast returns null rather than a wrapper around a null pointer, so a zero handle
            // never yields a live-looking managed object.
            BRepApprox_BSpParLeastSquareOfMyBSplGradientOfTheComputeLineOfApprox result;
            // Only this zero test separates a missing object from a real one; no other validation
            // of the address is done.
            if (instance == System.IntPtr.Zero)
                result = null;
            else
                result = new BRepApprox_BSpParLeastSquareOfMyBSplGradientOfTheComputeLineOfApprox((global::BRepApprox_BSpParLeastSquareOfMyBSplGradientOfTheComputeLineOfApprox*)instance.ToPointer(), deleteOnFinalize);
            // The deleteOnFinalize flag reaches BRepApproxBSpParLeastSquareHandleBase and decides whether
            // DestroyObject frees the object.
            return result;
        }

        /// <summary>
        /// Converts an IntPtr instance to a BRepApprox_BSpParLeastSquareOfMyBSplGradientOfTheComputeLineOfApprox instance.
        /// </summary>
        /// <param name="instance">The IntPtr instance to convert.</param>
        /// <returns>A BRepApprox_BSpParLeastSquareOfMyBSplGradientOfTheComputeLineOfApprox instance.</returns>
        public static BRepApprox_BSpParLeastSquareOfMyBSplGradientOfTheComputeLineOfApprox Cast(System.IntPtr instance)
        {
            // The single-argument constructor of the base sets ownership to true.
            BRepApprox_BSpParLeastSquareOfMyBSplGradientOfTheComputeLineOfApprox result;
            if (instance == System.IntPtr.Zero)
                result = null;
            else
                result = new BRepApprox_BSpParLeastSquareOfMyBSplGradientOfTheComputeLineOfApprox((global::BRepApprox_BSpParLeastSquareOfMyBSplGradientOfTheComputeLineOfApprox*)instance.ToPointer());
            // A wrapper is returned only for a non-zero handle; a zero handle gives null.
            return result;
        }

        /// <summary>
        /// Creates a shallow copy of the current instance.
        /// </summary>
        /// <returns>A shallow copy of the current instance.</returns>
        public override object Clone()
        {
            // The clone shares the native pointer with this wrapper, so both compare equal and
            // have the same hash.
            return new BRepApprox_BSpParLeastSquareOfMyBSplGradientOfTheComputeLineOfApprox(NativeInstance, false);
        }
    }
}
