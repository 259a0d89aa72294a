/*
 * Adds IntPtr conversions to the AdvApprox_DichoCutting wrapper, which derives from
 * AdvApprox_Cutting. To returns the raw native pointer, the Cast overloads wrap a nonzero pointer
 * in a new wrapper, and Clone wraps the same pointer again.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Occt
{

    public partial class AdvApprox_DichoCutting : AdvApprox_Cutting
    {
        public static unsafe global::AdvApprox_DichoCutting* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            else
            {
                return (global::AdvApprox_DichoCutting*)instancePtr.ToPointer();
            }
        }

        /// <summary>
        /// Zero returns null, so callers must check the result before use.
        /// </summary>
        public static unsafe AdvApprox_DichoCutting Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            return new AdvApprox_DichoCutting((global::AdvApprox_DichoCutting*)instance.ToPointer(), deleteOnFinalize);
        }

        public static unsafe AdvApprox_DichoCutting Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            return new AdvApprox_DichoCutting((global::AdvApprox_DichoCutting*)instance.ToPointer());
        }

        public override unsafe object Clone()
        {


            // The copy shares this native pointer and passes false as the ownership flag.
            return new AdvApprox_DichoCutting(this.NativeInstance, false);
        }
    }
}
