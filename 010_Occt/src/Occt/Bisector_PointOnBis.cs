/*
 * Wraps a native Bisector_PointOnBis in a managed object whose release goes through
 * BisectorDeletableBase. To converts an address to a typed pointer, the Cast overloads build a
 * wrapper from an address, and Clone adds a second wrapper over the same object.
 */
namespace Occt
{
    public partial class Bisector_PointOnBis : NativeHandles.BisectorDeletableBase
    {
        public static unsafe new global::Bisector_PointOnBis* To(System.IntPtr instancePtr)
        {
            global::Bisector_PointOnBis* result;
            if (instancePtr == System.IntPtr.Zero)
            {
                result = ((global::Bisector_PointOnBis*)0);
            }
            else
            {
                result = ((global::Bisector_PointOnBis*)instancePtr.ToPointer());
            }
            return result;
        }

        /// <summary>
        /// Zero gives null instead of a wrapper; any other address becomes a wrapper whose
        /// ownership is the given flag.
        /// </summary>
        public static unsafe Bisector_PointOnBis Cast(System.IntPtr instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool deleteOnFinalize)
        {
            Bisector_PointOnBis result;
            if (instance == System.IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                result = new global::Occt.Bisector_PointOnBis((global::Bisector_PointOnBis*)instance.ToPointer(), deleteOnFinalize);
            }
            return result;
        }

        /// <summary>
        /// Same as the two-argument form, with ownership left to the one-argument constructor.
        /// </summary>
        public static unsafe Bisector_PointOnBis Cast(System.IntPtr instance)
        {
            Bisector_PointOnBis result;
            if (instance == System.IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                result = new global::Occt.Bisector_PointOnBis((global::Bisector_PointOnBis*)instance.ToPointer());
            }
            return result;
        }

        /// <summary>
        /// Wraps the same native object without copying it. The clone does not own it.
        /// </summary>
        public override unsafe object Clone()
        {
            // Passing false leaves freeing to the original wrapper, which still refers to the same
            // native object.
            return new global::Occt.Bisector_PointOnBis(this.NativeInstance, false);
        }
    }
}
