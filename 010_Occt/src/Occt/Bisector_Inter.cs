/*
 * Typed entry points for wrapping a native Bisector_Inter: To turns an address into a typed
 * pointer, the Cast overloads build a managed wrapper from an address, and Clone makes a second
 * wrapper over the same object.
 */
namespace Occt
{
    public partial class Bisector_Inter : global::Occt.IntRes2d_Intersection
    {
        public static unsafe new global::Bisector_Inter* To(System.IntPtr instancePtr)
        {
            global::Bisector_Inter* result;
            if (instancePtr == System.IntPtr.Zero)
            {
                result = ((global::Bisector_Inter*)0);
            }
            else
            {
                result = ((global::Bisector_Inter*)instancePtr.ToPointer());
            }
            return result;
        }

        /// <summary>
        /// Zero gives null rather than a wrapper; otherwise deleteOnFinalize decides whether the
        /// new wrapper frees the object.
        /// </summary>
        public static unsafe Bisector_Inter Cast(System.IntPtr instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            Bisector_Inter result;
            if (instance == System.IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                result = new global::Occt.Bisector_Inter((global::Bisector_Inter*)instance.ToPointer(), deleteOnFinalize);
            }
            return result;
        }

        /// <summary>
        /// Same as the two-argument form but leaves ownership to the one-argument constructor.
        /// </summary>
        public static unsafe Bisector_Inter Cast(System.IntPtr instance)
        {
            Bisector_Inter result;
            if (instance == System.IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                result = new global::Occt.Bisector_Inter((global::Bisector_Inter*)instance.ToPointer());
            }
            return result;
        }

        /// <summary>
        /// Shares the native object. The clone does not own it.
        /// </summary>
        public override unsafe object Clone()
        {
            // Passing false keeps the clone from freeing the object, which the original still
            // refers to.
            return new global::Occt.Bisector_Inter(this.NativeInstance, false);
        }
    }
}
