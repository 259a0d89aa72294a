/*
 * Adds IntPtr conversions to the AdvApprox_SimpleApprox wrapper, whose owned native object
 * SimpleApproxBase frees. To returns the raw pointer, the two Cast overloads wrap a nonzero
 * pointer, with or without an explicit ownership flag, and Clone wraps it again.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Occt
{

    public partial class AdvApprox_SimpleApprox : NativeHandles.SimpleApproxBase
    {
        public static unsafe global::AdvApprox_SimpleApprox* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            else
            {
                return (global::AdvApprox_SimpleApprox*)instancePtr.ToPointer();
            }
        }

        /// <summary>
        /// Zero gives null instead of a wrapper; the flag is handed to the constructor unchanged.
        /// </summary>
        public static unsafe AdvApprox_SimpleApprox Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            return new AdvApprox_SimpleApprox((global::AdvApprox_SimpleApprox*)instance.ToPointer(), deleteOnFinalize);
        }

        /// <summary>
        /// No ownership flag is passed here; the one-argument constructor chooses it.
        /// </summary>
        public static unsafe AdvApprox_SimpleApprox Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            return new AdvApprox_SimpleApprox((global::AdvApprox_SimpleApprox*)instance.ToPointer());
        }

        public override unsafe object Clone()
        {


            // The copy shares the same native pointer but does not own it.
            return new AdvApprox_SimpleApprox(this.NativeInstance, false);
        }
    }
}
