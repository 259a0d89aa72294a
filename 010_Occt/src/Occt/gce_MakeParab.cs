/*
 * Adds pointer conversion, wrapper construction, cloning and two value reads to the managed
 * gce_MakeParab wrapper. Cast wraps an IntPtr. Value and Operator pass the native pointer to a
 * Module1 call and convert what comes back into a managed gp_Parab.
 */
using System;
using System.Runtime.InteropServices;

namespace Occt
{
    public partial class gce_MakeParab : gce_Root
    {
        /// <summary>
        /// global:: refers to the native gce_MakeParab type, not this wrapper, and zero maps to
        /// null.
        /// </summary>
        public static unsafe new global::gce_MakeParab* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::gce_MakeParab*)instancePtr.ToPointer();
        }

        /// <summary>
        /// Zero gives null rather than a wrapper, and the ownership flag is forwarded unchanged.
        /// </summary>
        public new static unsafe gce_MakeParab Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            gce_MakeParab safe;
            if (instance == IntPtr.Zero)
            {
                safe = null;
            }
            else
            {
                safe = new gce_MakeParab((global::gce_MakeParab*)((void*)instance), deleteOnFinalize);
            }
            return safe;
        }

        /// <summary>
        /// Ownership is left to the one-argument constructor.
        /// </summary>
        public new static unsafe gce_MakeParab Cast(IntPtr instance)
        {
            gce_MakeParab safe;
            if (instance == IntPtr.Zero)
            {
                safe = null;
            }
            else
            {
                safe = new gce_MakeParab((global::gce_MakeParab*)((void*)instance));
            }
            return safe;
        }

        public override unsafe object Clone()
        {
            // The copy wraps the same NativeInstance with ownership false.
            return new gce_MakeParab(NativeInstance, false);
        }

        public unsafe gp_Parab Value
        {
            get
            {
                // Module1.bvsl reads and Module1._ToNET converts. KeepAlive stops the wrapper from
                // being finalized mid-read.
                gp_Parab result = Module1._ToNET(Module1.bvsl(NativeInstance));
                GC.KeepAlive(this);
                return result;
            }
        }

        public unsafe gp_Parab Operator
        {
            get
            {
                // Same as Value, but through Module1.bvsk.
                gp_Parab result = Module1._ToNET(Module1.bvsk(NativeInstance));
                GC.KeepAlive(this);
                return result;
            }
        }
    }
}
