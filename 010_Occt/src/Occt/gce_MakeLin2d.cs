/*
 * Adds pointer conversion, wrapper construction from an IntPtr, and cloning to the managed
 * gce_MakeLin2d wrapper. This part exposes no value reads.
 */
using System;
using System.Runtime.InteropServices;

namespace Occt
{
    public partial class gce_MakeLin2d : gce_Root
    {
        /// <summary>
        /// global:: names the native gce_MakeLin2d type, not this class, and zero maps to null.
        /// </summary>
        public static unsafe new global::gce_MakeLin2d* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::gce_MakeLin2d*)instancePtr.ToPointer();
        }

        /// <summary>
        /// A zero pointer yields null rather than a wrapper around nothing. The flag is passed on
        /// unchanged.
        /// </summary>
        public new static unsafe gce_MakeLin2d Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            gce_MakeLin2d safe;
            if (instance == IntPtr.Zero)
            {
                safe = null;
            }
            else
            {
                safe = new gce_MakeLin2d((global::gce_MakeLin2d*)((void*)instance), deleteOnFinalize);
            }
            return safe;
        }

        /// <summary>
        /// The one-argument form leaves ownership to the constructor's default.
        /// </summary>
        public new static unsafe gce_MakeLin2d Cast(IntPtr instance)
        {
            gce_MakeLin2d safe;
            if (instance == IntPtr.Zero)
            {
                safe = null;
            }
            else
            {
                safe = new gce_MakeLin2d((global::gce_MakeLin2d*)((void*)instance));
            }
            return safe;
        }

        /// <summary>
        /// The copy is built from the same NativeInstance with ownership false.
        /// </summary>
        public override unsafe object Clone()
        {
            return new gce_MakeLin2d(NativeInstance, false);
        }
    }
}
