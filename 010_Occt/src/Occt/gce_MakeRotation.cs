/*
 * Extends the managed gce_MakeRotation wrapper with IntPtr conversion, Cast factories, a clone and
 * two gp_Trsf reads. Lifetime comes from RotationNativeBase and RotationObjectBase: an owned,
 * non-null pointer is passed to Module1.bpiv on Dispose or finalization, and equality compares
 * pointers. Value and Operator each pass the native pointer to a Module1 call and convert the
 * result with Module1._ToNET.
 */
using System;
using System.Runtime.InteropServices;
using NativeHandles;

namespace Occt
{
    public partial class gce_MakeRotation : RotationNativeBase
    {
        /// <summary>
        /// global:: names the native gce_MakeRotation type rather than this wrapper, and
        /// IntPtr.Zero maps to null.
        /// </summary>
        public static unsafe new global::gce_MakeRotation* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::gce_MakeRotation*)instancePtr.ToPointer();
        }

        /// <summary>
        /// Zero returns null, so no wrapper is built around a zero pointer. deleteOnFinalize is
        /// forwarded as given.
        /// </summary>
        public new static unsafe gce_MakeRotation Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            gce_MakeRotation safe;
            if (instance == IntPtr.Zero)
            {
                safe = null;
            }
            else
            {
                safe = new gce_MakeRotation((global::gce_MakeRotation*)((void*)instance), deleteOnFinalize);
            }
            return safe;
        }

        /// <summary>
        /// Without a flag, ownership depends on the one-argument constructor.
        /// </summary>
        public new static unsafe gce_MakeRotation Cast(IntPtr instance)
        {
            gce_MakeRotation safe;
            if (instance == IntPtr.Zero)
            {
                safe = null;
            }
            else
            {
                safe = new gce_MakeRotation((global::gce_MakeRotation*)((void*)instance));
            }
            return safe;
        }

        /// <summary>
        /// The clone shares the native pointer, so it equals this wrapper. Disposing one leaves the
        /// clone pointing at freed memory. The clone does not own it.
        /// </summary>
        public override unsafe object Clone()
        {
            return new gce_MakeRotation(NativeInstance, false);
        }

        public unsafe gp_Trsf Value
        {
            get
            {
                // Calls Module1.bvsu on the native pointer and converts with Module1._ToNET.
                // KeepAlive stops the wrapper's finalizer from releasing the object during the
                // read.
                gp_Trsf result = Module1._ToNET(Module1.bvsu(NativeInstance));
                GC.KeepAlive(this);
                return result;
            }
        }

        public unsafe gp_Trsf Operator
        {
            get
            {
                // Uses the same pattern as Value, through Module1.bvst.
                gp_Trsf result = Module1._ToNET(Module1.bvst(NativeInstance));
                GC.KeepAlive(this);
                return result;
            }
        }
    }
}
