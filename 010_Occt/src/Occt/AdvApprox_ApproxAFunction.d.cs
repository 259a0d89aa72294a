/*
 * Adds IntPtr conversions to the AdvApprox_ApproxAFunction wrapper, whose owned native object is
 * freed by ApproxAFunctionBase's DeleteInstance. To gives the raw pointer, Cast wraps one, and
 * Clone wraps the same pointer again without ownership.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Occt
{

    public partial class AdvApprox_ApproxAFunction : NativeHandles.ApproxAFunctionBase
    {
        public static unsafe global::AdvApprox_ApproxAFunction* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            else
            {
                return (global::AdvApprox_ApproxAFunction*)instancePtr.ToPointer();
            }
        }

        /// <summary>
        /// Zero returns null instead of an empty wrapper; otherwise the flag goes straight to the
        /// constructor.
        /// </summary>
        public static unsafe AdvApprox_ApproxAFunction Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            return new AdvApprox_ApproxAFunction((global::AdvApprox_ApproxAFunction*)instance.ToPointer(), deleteOnFinalize);
        }

        /// <summary>
        /// Passes no ownership flag, leaving that choice to the one-argument constructor.
        /// </summary>
        public static unsafe AdvApprox_ApproxAFunction Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            return new AdvApprox_ApproxAFunction((global::AdvApprox_ApproxAFunction*)instance.ToPointer());
        }

        public override unsafe object Clone()
        {


            // The copy shares the same native pointer but does not own it.
            return new AdvApprox_ApproxAFunction(this.NativeInstance, false);
        }
    }
}
