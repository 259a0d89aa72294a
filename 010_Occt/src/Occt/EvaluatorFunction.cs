/*
 * Adds IntPtr conversions for the EvaluatorFunction wrapper, whose native type is
 * AdvApprox_EvaluatorFunction rather than a struct with the class's own name. To returns the raw
 * pointer, and both Cast overloads wrap a nonzero pointer in a new EvaluatorFunction.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Occt
{

    public partial class EvaluatorFunction : NativeHandles.EvaluatorFunctionBase
    {
        public static unsafe global::AdvApprox_EvaluatorFunction* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            else
            {
                return (global::AdvApprox_EvaluatorFunction*)instancePtr.ToPointer();
            }
        }

        /// <summary>
        /// Zero gives null instead of a wrapper; otherwise the ownership flag goes straight to the
        /// constructor.
        /// </summary>
        public static unsafe EvaluatorFunction Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            return new EvaluatorFunction((global::AdvApprox_EvaluatorFunction*)instance.ToPointer(), deleteOnFinalize);
        }

        /// <summary>
        /// Omits the flag, leaving ownership to the constructor's default.
        /// </summary>
        public static unsafe EvaluatorFunction Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            return new EvaluatorFunction((global::AdvApprox_EvaluatorFunction*)instance.ToPointer());
        }


    }
}
