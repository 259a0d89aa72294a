namespace Occt
{
    using System;
    using System.Runtime.ExceptionServices;
    using System.Security;

    using NativeHandles;

    /// <summary>
    /// Managed wrapper of the native length presentation.
    /// </summary>
    public unsafe partial class DsgPrs_LengthPresentation : LengthHandle
    {
        /// <summary>
        /// Creates a new <see cref="DsgPrs_LengthPresentation"/> instance from a native pointer.
        /// </summary>
        /// <param name="instancePtr">The pointer to the native <see cref="DsgPrs_LengthPresentation"/> object.</param>
        public static global::DsgPrs_LengthPresentation* To(IntPtr instancePtr)
        {
            // A zero address maps to a null pointer, so callers get null back instead of a pointer
            // to address zero.
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }

            return (global::DsgPrs_LengthPresentation*)instancePtr.ToPointer();
        }

        /// <summary>
        /// Casts an <see cref="IntPtr"/> instance to an <see cref="DsgPrs_LengthPresentation"/> object.
        /// </summary>
        /// <param name="instance">The <see cref="IntPtr"/> instance.</param>
        /// <param name="deleteOnFinalize">True to call 'Delete' when the C# object is finalized.</param>
        public static DsgPrs_LengthPresentation Cast(IntPtr instance, bool deleteOnFinalize)
        {
            // A zero address yields null rather than an empty wrapper. Otherwise deleteOnFinalize
            // decides whether disposing or finalizing this wrapper frees the native object.
            return instance == IntPtr.Zero ? null : new DsgPrs_LengthPresentation((global::DsgPrs_LengthPresentation*)instance.ToPointer(), deleteOnFinalize);
        }

        /// <summary>
        /// Casts an <see cref="IntPtr"/> instance to an <see cref="DsgPrs_LengthPresentation"/> object.
        /// </summary>
        /// <param name="instance">The <see cref="IntPtr"/> instance.</param>
        public static DsgPrs_LengthPresentation Cast(IntPtr instance)
        {
            // No ownership flag is passed here, so the one-argument constructor decides whether
            // the wrapper frees the native object.
            return instance == IntPtr.Zero ? null : new DsgPrs_LengthPresentation((global::DsgPrs_LengthPresentation*)instance.ToPointer());
        }

        /// <summary>
        /// Makes a copy of this object.
        /// </summary>
        /// <returns>
        /// The cloned copy of this object.
        /// </returns>
        public override object Clone()
        {
            // The clone wraps the same native address, not a new native object. Both wrappers
            // therefore compare equal and share a hash code.
            return new DsgPrs_LengthPresentation(this.NativeInstance, false);
        }
    }
}
