#pragma warning disable 1591

using System;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace Occt
{
    public partial class TNaming_Builder : NativeHandles.TNamingBuilderHandleBase
    {
        /// <summary>
        /// Cast an <see cref="IntPtr"/> to a <see cref="global::TNaming_Builder"/>.
        /// </summary>
        /// <param name="instancePtr"><see cref="IntPtr"/> to convert.</param>
        /// <returns><see cref="global::TNaming_Builder"/>.</returns>
        public static unsafe new global::TNaming_Builder* To (IntPtr instancePtr)
        {
            // Hides the base conversion: a zero pointer yields null, and any other value is
            // reinterpreted as a builder pointer.
            if (instancePtr == IntPtr.Zero)
                return null;
            return (global::TNaming_Builder*)(instancePtr.ToPointer());
        }
        
        /// <summary>
        /// Cast an unmanaged pointer to a <see cref="TNaming_Builder"/>.
        /// </summary>
        /// <param name="instance">Unmanaged instance to cast.</param>
        /// <param name="deleteOnFinalize">Call delete on finalize if true.</param>
        /// <returns>Instance of <see cref="TNaming_Builder"/> class.</returns>
        public static unsafe TNaming_Builder Cast (IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // The wrapper frees the native builder on finalize only when deleteOnFinalize is true.
            if (instance == IntPtr.Zero)
                return null;
            return new TNaming_Builder((global::TNaming_Builder*)(instance.ToPointer()), deleteOnFinalize);
        }
        
        /// <summary>
        /// Cast an unmanaged pointer to a <see cref="TNaming_Builder"/>, 
        /// default false for <see cref="TNaming_Builder.DeleteOnFinalize"/>.
        /// </summary>
        /// <param name="instance">Unmanaged instance to cast.</param>
        /// <returns>Instance of <see cref="TNaming_Builder"/> class.</returns>
        public static unsafe TNaming_Builder Cast (IntPtr instance)
        {
            // Uses the single-argument base constructor, which sets the delete-on-finalize flag to
            // true.
            if (instance == IntPtr.Zero)
                return null;
            return new TNaming_Builder((global::TNaming_Builder*)(instance.ToPointer()));
        }
    }
}

#pragma warning restore 1591
