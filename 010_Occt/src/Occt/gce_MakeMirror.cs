/*
 * Extends the managed gce_MakeMirror wrapper with IntPtr conversion, Cast factories and a clone,
 * and exposes two gp_Trsf reads. Deletion comes from MirrorNativeBase, whose DeleteInstance passes
 * a non-null pointer to Module1.bpiv. Value and Operator each read the native object through a
 * Module1 call and convert the result with Module1._ToNET.
 */
using System;
using System.Runtime.InteropServices;
using NativeHandles;

namespace Occt
{
    public partial class gce_MakeMirror : MirrorNativeBase
    {
        /// <summary>
        /// global:: names the native struct rather than this class, and IntPtr.Zero becomes null.
        /// </summary>
        public static unsafe new global::gce_MakeMirror* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::gce_MakeMirror*)instancePtr.ToPointer();
        }

        /// <summary>
        /// Returns null on a zero pointer, so no wrapper ever holds a zero pointer from here.
        /// deleteOnFinalize is passed through unchanged.
        /// </summary>
        public new static unsafe gce_MakeMirror Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            gce_MakeMirror safe;
            if (instance == IntPtr.Zero)
            {
                safe = null;
            }
            else
            {
                safe = new gce_MakeMirror((global::gce_MakeMirror*)((void*)instance), deleteOnFinalize);
            }
            return safe;
        }

        /// <summary>
        /// Ownership here is whatever the one-argument constructor sets.
        /// </summary>
        public new static unsafe gce_MakeMirror Cast(IntPtr instance)
        {
            gce_MakeMirror safe;
            if (instance == IntPtr.Zero)
            {
                safe = null;
            }
            else
            {
                safe = new gce_MakeMirror((global::gce_MakeMirror*)((void*)instance));
            }
            return safe;
        }

        /// <summary>
        /// The clone shares the native pointer, so it equals this wrapper. Disposing this
        /// wrapper frees the object the clone still points to. The clone does not own it.
        /// </summary>
        public override unsafe object Clone()
        {
            return new gce_MakeMirror(NativeInstance, false);
        }

        public unsafe gp_Trsf Value
        {
            get
            {
                // Calls Module1.bvsf on the native pointer and converts the result with
                // Module1._ToNET. KeepAlive keeps the wrapper from being finalized until the read
                // is done.
                gp_Trsf result = Module1._ToNET(Module1.bvsf(NativeInstance));
                GC.KeepAlive(this);
                return result;
            }
        }

        public unsafe gp_Trsf Operator
        {
            get
            {
                // Uses the same pattern as Value, but through Module1.bvse.
                gp_Trsf result = Module1._ToNET(Module1.bvse(NativeInstance));
                GC.KeepAlive(this);
                return result;
            }
        }
    }
}
