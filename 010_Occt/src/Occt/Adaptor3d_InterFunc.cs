/*
 * Adds Adaptor3d_InterFunc-specific forms of the To and Cast pointer helpers to a
 * math_FunctionWithDerivative wrapper, and overrides Clone. These forms hide the inherited static
 * helpers rather than override them. Cast returns null for IntPtr.Zero and otherwise builds a
 * wrapper whose ownership comes either from the caller or from the constructor default.
 */
namespace Occt
{
    using System;
    using System.Runtime.InteropServices;

    public partial class Adaptor3d_InterFunc : math_FunctionWithDerivative
    {
        #region Constructors

        /// <summary>
        /// IntPtr.Zero gives a null pointer. Any other value is reinterpreted as an
        /// Adaptor3d_InterFunc pointer. The new modifier hides the inherited To, so a call resolves
        /// by the static type it is made through.
        /// </summary>
        public new static unsafe global::Adaptor3d_InterFunc* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
                return (global::Adaptor3d_InterFunc*)0;

            return (global::Adaptor3d_InterFunc*) instancePtr.ToPointer();
        }

        /// <summary>
        /// Returns null for IntPtr.Zero. deleteOnFinalize decides whether the wrapper frees the
        /// native object.
        /// </summary>
        public new static unsafe Adaptor3d_InterFunc Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero)
                return null;

            return new Adaptor3d_InterFunc((global::Adaptor3d_InterFunc*)instance.ToPointer(), deleteOnFinalize);
        }

        public new static unsafe Adaptor3d_InterFunc Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero)
                return null;

            // Ownership follows the one-argument constructor's default.
            return new Adaptor3d_InterFunc((global::Adaptor3d_InterFunc*)instance.ToPointer());
        }

        #endregion

        #region Methods

        /// <summary>
        /// The clone wraps the same pointer. The clone does not own it.
        /// </summary>
        public override unsafe object Clone()
        {
            return new Adaptor3d_InterFunc(NativeInstance, false);
        }

        #endregion
    }
}
