/*
 * Wraps native math_Function pointers. To converts an IntPtr into a typed pointer, and Cast builds
 * a math_Function wrapper from an IntPtr, optionally choosing ownership. Both map IntPtr.Zero to a
 * null result, so a zero handle never produces a wrapper.
 */
namespace Occt
{
    using System.Runtime.InteropServices;
    using System;

    /// <summary>
    /// * The root class for function used in
    ///  * MultipleVarFunction and all the specialisations
    ///  * of the FunctionRoot
    /// </summary>
    public partial class math_Function : NativeHandles.NativeFunctionHandle
    {
        #region Constructors

        /// <summary>
        /// IntPtr.Zero maps to a null pointer. Any other value is reinterpreted as a math_Function
        /// pointer without a type check.
        /// </summary>
        public static unsafe global::math_Function* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
                return (global::math_Function*)0;

            return (global::math_Function*) instancePtr.ToPointer();
        }

        /// <summary>
        /// Returns null for IntPtr.Zero. deleteOnFinalize decides whether the wrapper frees the
        /// native function when it is released.
        /// </summary>
        public static unsafe math_Function Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero)
                return null;

            return new math_Function((global::math_Function*)instance.ToPointer(), deleteOnFinalize);
        }

        public static unsafe math_Function Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero)
                return null;

            // Relies on the one-argument constructor's default ownership.
            return new math_Function((global::math_Function*)instance.ToPointer());
        }

        #endregion

        #region Methods

        #endregion
    }
}
