/*
 * Wraps native math_FunctionWithDerivative pointers on top of math_Function. To reinterprets an
 * IntPtr as the derived pointer type, and Cast creates a wrapper from an IntPtr with optional
 * ownership. Both return null for IntPtr.Zero.
 */
namespace Occt
{
    using System;
    using System.Runtime.InteropServices;

    public partial class math_FunctionWithDerivative : math_Function
    {
        #region Constructors

        /// <summary>
        /// Zero gives a null pointer. Any other value is reinterpreted as a
        /// math_FunctionWithDerivative pointer without a type check.
        /// </summary>
        public static unsafe global::math_FunctionWithDerivative* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
                return (global::math_FunctionWithDerivative*)0;

            return (global::math_FunctionWithDerivative*) instancePtr.ToPointer();
        }

        /// <summary>
        /// Returns null for IntPtr.Zero. deleteOnFinalize decides whether this wrapper frees the
        /// native object.
        /// </summary>
        public static unsafe math_FunctionWithDerivative Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero)
                return null;

            return new math_FunctionWithDerivative((global::math_FunctionWithDerivative*)instance.ToPointer(), deleteOnFinalize);
        }

        public static unsafe math_FunctionWithDerivative Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero)
                return null;

            // Ownership follows the one-argument constructor's default.
            return new math_FunctionWithDerivative((global::math_FunctionWithDerivative*)instance.ToPointer());
        }

        #endregion

        #region Methods

        #endregion
    }
}
