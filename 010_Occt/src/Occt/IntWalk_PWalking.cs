/*
 * Gives the managed IntWalk_PWalking wrapper static helpers: To casts an IntPtr to the native
 * pointer type, Cast wraps that pointer, and Clone returns another wrapper on the same address.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Occt
{
    using System.Runtime.ExceptionServices;
    using System.Security;
    
    public unsafe partial class IntWalk_PWalking : NativeHandles.PWalkingHandle
    {
        /// <summary>
        /// global:: picks the native struct, as inside Occt the plain name is this wrapper; new
        /// hides the inherited To.
        /// </summary>
        public new static global::IntWalk_PWalking* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::IntWalk_PWalking*)instancePtr.ToPointer();
        }

        public static IntWalk_PWalking Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // A zero IntPtr returns null rather than a wrapper around nothing, so callers need a
            // null check.
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            return new IntWalk_PWalking((global::IntWalk_PWalking*)instance.ToPointer(), deleteOnFinalize);
        }

        public static IntWalk_PWalking Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            return new IntWalk_PWalking((global::IntWalk_PWalking*)instance.ToPointer());
        }

        /// <summary>
        /// The copy shares the same native pointer but does not own it.
        /// </summary>
        public override object Clone()
        {
            // The original wrapper keeps control of freeing, so the copy must not outlive the
            // original's disposal.
            return new IntWalk_PWalking(NativeInstance, false);
        }
    }
}
