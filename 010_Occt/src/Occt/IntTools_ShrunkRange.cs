/*
 * Adds static conversions for the managed IntTools_ShrunkRange wrapper: To turns an IntPtr into a
 * typed native pointer, Cast builds a wrapper around it, and Clone makes a second wrapper over the
 * same address.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Occt
{
    using System.Runtime.ExceptionServices;
    using System.Security;
    
    public unsafe partial class IntTools_ShrunkRange : NativeHandles.ShrunkRangeHandleBase
    {
        /// <summary>
        /// global:: names the native struct, because inside Occt the plain name means this wrapper
        /// class; the new modifier hides the inherited To.
        /// </summary>
        public new static global::IntTools_ShrunkRange* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::IntTools_ShrunkRange*)instancePtr.ToPointer();
        }

        public static IntTools_ShrunkRange Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // IntPtr.Zero yields null rather than a wrapper around a null pointer, so callers must
            // test the result.
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            return new IntTools_ShrunkRange((global::IntTools_ShrunkRange*)instance.ToPointer(), deleteOnFinalize);
        }

        public static IntTools_ShrunkRange Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            return new IntTools_ShrunkRange((global::IntTools_ShrunkRange*)instance.ToPointer());
        }

        /// <summary>
        /// The copy shares the same native pointer but does not own it.
        /// </summary>
        public override object Clone()
        {
            return new IntTools_ShrunkRange(NativeInstance, false);
        }
    }
}
