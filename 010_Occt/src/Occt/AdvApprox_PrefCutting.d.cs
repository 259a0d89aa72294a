/*
 * Adds IntPtr conversions to the AdvApprox_PrefCutting wrapper, derived from AdvApprox_Cutting. To
 * yields the raw native pointer, the Cast overloads wrap a nonzero pointer in a new object, and
 * Clone wraps the same pointer once more.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Occt
{

    public partial class AdvApprox_PrefCutting : AdvApprox_Cutting
    {
        public static unsafe global::AdvApprox_PrefCutting* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            else
            {
                return (global::AdvApprox_PrefCutting*)instancePtr.ToPointer();
            }
        }

        /// <summary>
        /// Returns null for zero, so a null result means no native object was supplied.
        /// </summary>
        public static unsafe AdvApprox_PrefCutting Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            return new AdvApprox_PrefCutting((global::AdvApprox_PrefCutting*)instance.ToPointer(), deleteOnFinalize);
        }

        public static unsafe AdvApprox_PrefCutting Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            return new AdvApprox_PrefCutting((global::AdvApprox_PrefCutting*)instance.ToPointer());
        }

        public override unsafe object Clone()
        {


            // The clone points at the same native object, with false given as the ownership flag.
            return new AdvApprox_PrefCutting(this.NativeInstance, false);
        }
    }
}
