#pragma warning disable 1591

using System;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace Occt
{
    public partial class TDF_Transaction : NativeHandles.TransactionHandleBase
    {
        /// <summary>
        /// Cast an <see cref="System.IntPtr"/> to a <see cref="TDF_Transaction"/>.
        /// </summary>
        /// <param name="instancePtr"><see cref="System.IntPtr"/> to convert.</param>
        /// <returns><see cref="TDF_Transaction"/>.</returns>
        public static unsafe new global::TDF_Transaction* To (IntPtr instancePtr)
        {
            // Hides the base conversion with the same result: a zero pointer yields null, and any
            // other value is reinterpreted as a transaction pointer.
            if (instancePtr == IntPtr.Zero)
                return null;
            return (global::TDF_Transaction*)(instancePtr.ToPointer());
        }
        
        /// <summary>
        /// Cast an unmanaged pointer to a <see cref="TDF_Transaction"/>.
        /// </summary>
        /// <param name="instance">Unmanaged instance to cast.</param>
        /// <param name="deleteOnFinalize">Call delete on finalize if true.</param>
        /// <returns>Instance of <see cref="TDF_Transaction"/> class.</returns>
        public static unsafe TDF_Transaction Cast (IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // The wrapper frees the native transaction on finalize only when deleteOnFinalize is
            // true.
            if (instance == IntPtr.Zero)
                return null;
            return new TDF_Transaction((global::TDF_Transaction*)(instance.ToPointer()), deleteOnFinalize);
        }
        
        /// <summary>
        /// Cast an unmanaged pointer to a <see cref="TDF_Transaction"/>, 
        /// default false for <see cref="TDF_Transaction.DeleteOnFinalize"/>.
        /// </summary>
        /// <param name="instance">Unmanaged instance to cast.</param>
        /// <returns>Instance of <see cref="TDF_Transaction"/> class.</returns>
        public static unsafe TDF_Transaction Cast (IntPtr instance)
        {
            // Uses the single-argument base constructor, which sets the delete-on-finalize flag to
            // true.
            if (instance == IntPtr.Zero)
                return null;
            return new TDF_Transaction((global::TDF_Transaction*)(instance.ToPointer()));
        }
    }
}

#pragma warning restore 1591
