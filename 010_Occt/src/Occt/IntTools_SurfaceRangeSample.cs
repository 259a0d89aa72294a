/*
 * Adds static conversions for the managed IntTools_SurfaceRangeSample wrapper: To reinterprets an
 * IntPtr as a native pointer, Cast wraps that pointer, and Clone builds a second wrapper on the
 * same address.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Occt
{
    using System.Runtime.ExceptionServices;
    using System.Security;
    
    public unsafe partial class IntTools_SurfaceRangeSample : NativeHandles.SurfaceSampleHandle
    {
        /// <summary>
        /// global:: selects the native struct, since within Occt the bare name refers to this
        /// wrapper; new hides the inherited To.
        /// </summary>
        public new static global::IntTools_SurfaceRangeSample* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::IntTools_SurfaceRangeSample*)instancePtr.ToPointer();
        }

        public static IntTools_SurfaceRangeSample Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // A zero IntPtr gives null, not an empty wrapper, so callers must check for null.
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            return new IntTools_SurfaceRangeSample((global::IntTools_SurfaceRangeSample*)instance.ToPointer(), deleteOnFinalize);
        }

        public static IntTools_SurfaceRangeSample Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            return new IntTools_SurfaceRangeSample((global::IntTools_SurfaceRangeSample*)instance.ToPointer());
        }

        /// <summary>
        /// The copy shares the same native pointer but does not own it.
        /// </summary>
        public override object Clone()
        {
            // The original wrapper still decides when the object is freed, so the copy must not be
            // used after the original is disposed.
            return new IntTools_SurfaceRangeSample(NativeInstance, false);
        }
    }
}
