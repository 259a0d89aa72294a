/*
 * Maps IntPtr values to GeomInt_WLApprox pointers and to managed wrappers whose release step is
 * WLApproxObjectBase.DeleteInstance.
 */
namespace Occt
{
    using System;

    public partial class GeomInt_WLApprox : NativeHandles.WLApproxObjectBase
    {
        public static unsafe global::GeomInt_WLApprox* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::GeomInt_WLApprox*) instancePtr.ToPointer();
        }

        /// <summary>
        /// Returns null for IntPtr.Zero. Otherwise each call makes a new wrapper, so wrapping one
        /// pointer twice with ownership true gives it two owners.
        /// </summary>
        public static unsafe GeomInt_WLApprox Cast(IntPtr instance, bool deleteOnFinalize)
        {
            GeomInt_WLApprox approx;
            if (instance == IntPtr.Zero)
            {
                approx = null;
            }
            else
            {
                approx = new GeomInt_WLApprox((global::GeomInt_WLApprox*) instance.ToPointer(), deleteOnFinalize);
            }
            return approx;
        }

        /// <summary>
        /// Ownership is left to the one-argument constructor.
        /// </summary>
        public static unsafe GeomInt_WLApprox Cast(IntPtr instance)
        {
            GeomInt_WLApprox approx;
            if (instance == IntPtr.Zero)
            {
                approx = null;
            }
            else
            {
                approx = new GeomInt_WLApprox((global::GeomInt_WLApprox*) instance.ToPointer());
            }
            return approx;
        }

        /// <summary>
        /// Passes false for ownership, so the clone shares the native object without copying it.
        /// </summary>
        public override unsafe object Clone()
        {
            return new GeomInt_WLApprox(this.NativeInstance, false);
        }
    }
}
