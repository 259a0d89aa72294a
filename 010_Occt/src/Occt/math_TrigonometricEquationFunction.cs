/*
 * Converts IntPtr handles into math_TrigonometricEquationFunction pointers and wrappers, and
 * clones a wrapper by sharing its native pointer. To, both Cast overloads and Clone all reuse the
 * address as is.
 */
using System;
using System.Runtime.InteropServices;

namespace Occt {
    public partial class math_TrigonometricEquationFunction : math_FunctionWithDerivative {
        public static unsafe global::math_TrigonometricEquationFunction* To(IntPtr instancePtr) {
            if (instancePtr == IntPtr.Zero) return null;
            return (global::math_TrigonometricEquationFunction*)instancePtr.ToPointer();
        }
        /// <summary>
        /// A zero handle yields null rather than a wrapper around a null pointer, so callers must
        /// check the result; any other handle is wrapped with the flag passed through unchanged.
        /// </summary>
        public static unsafe math_TrigonometricEquationFunction Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) {
            if (instance == IntPtr.Zero) return null;
            return new math_TrigonometricEquationFunction((global::math_TrigonometricEquationFunction*)instance.ToPointer(), deleteOnFinalize);
        }
        /// <summary>
        /// Same null check, with no deleteOnFinalize flag passed.
        /// </summary>
        public static unsafe math_TrigonometricEquationFunction Cast(IntPtr instance) {
            if (instance == IntPtr.Zero) return null;
            return new math_TrigonometricEquationFunction((global::math_TrigonometricEquationFunction*)instance.ToPointer());
        }
        /// <summary>
        /// The clone wraps the same native pointer without owning it.
        /// </summary>
        public override unsafe object Clone() {
            return new math_TrigonometricEquationFunction(NativeInstance, false);
        }
    }
}
