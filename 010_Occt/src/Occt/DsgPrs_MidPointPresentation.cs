namespace Occt
{
    using System;
    using System.Runtime.ExceptionServices;
    using System.Security;

    using NativeHandles;

    /// <summary>
    /// Managed wrapper of the native midpoint presentation.
    /// </summary>
    public unsafe partial class DsgPrs_MidPointPresentation : MidPointPresentationOwner
    {
        /// <summary>
        /// Creates a new <see cref="DsgPrs_MidPointPresentation"/> instance from a native pointer.
        /// </summary>
        /// <param name="instancePtr">The pointer to the native <see cref="DsgPrs_MidPointPresentation"/> object.</param>
        public static global::DsgPrs_MidPointPresentation* To(IntPtr instancePtr)
        {
            // A zero address maps to a null pointer, so callers get null back instead of a pointer
            // to address zero.
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }

            return (global::DsgPrs_MidPointPresentation*)instancePtr.ToPointer();
        }

        /// <summary>
        /// Casts an <see cref="IntPtr"/> instance to an <see cref="DsgPrs_MidPointPresentation"/> object.
        /// </summary>
        /// <param name="instance">The <see cref="IntPtr"/> instance.</param>
        /// <param name="deleteOnFinalize">True to call 'Delete' when the C# object is finalized.</param>
        public static DsgPrs_MidPointPresentation Cast(IntPtr instance, bool deleteOnFinalize)
        {
            // A zero address yields null rather than an empty wrapper. Otherwise deleteOnFinalize
            // decides whether disposing or finalizing this wrapper frees the native object.
            return instance == IntPtr.Zero ? null : new DsgPrs_MidPointPresentation((global::DsgPrs_MidPointPresentation*)instance.ToPointer(), deleteOnFinalize);
        }

        /// <summary>
        /// Casts an <see cref="IntPtr"/> instance to an <see cref="DsgPrs_MidPointPresentation"/> object.
        /// </summary>
        /// <param name="instance">The <see cref="IntPtr"/> instance.</param>
        public static DsgPrs_MidPointPresentation Cast(IntPtr instance)
        {
            // The one-argument base constructor sets delete-on-finalize to true, so this wrapper
            // takes ownership of the native object.
            return instance == IntPtr.Zero ? null : new DsgPrs_MidPointPresentation((global::DsgPrs_MidPointPresentation*)instance.ToPointer());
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
            return new DsgPrs_MidPointPresentation(this.NativeInstance, false);
        }
    }
}
