/*
 * Adds pointer conversion, wrapper construction, cloning and two value reads to the managed
 * gce_MakeParab2d wrapper. Cast wraps an IntPtr, and Value and Operator convert results of Module1
 * calls on the native pointer into a managed gp_Parab2d.
 */
using System;
using System.Runtime.InteropServices;

namespace Occt
{
    public partial class gce_MakeParab2d : gce_Root
    {
        /// <summary>
        /// global:: picks the native gce_MakeParab2d type instead of this class. A zero pointer
        /// returns null.
        /// </summary>
        public static unsafe new global::gce_MakeParab2d* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::gce_MakeParab2d*)instancePtr.ToPointer();
        }

        /// <summary>
        /// A zero pointer yields null instead of a wrapper, so callers must test the result. The
        /// flag is passed through unchanged.
        /// </summary>
        public new static unsafe gce_MakeParab2d Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            gce_MakeParab2d safe;
            if (instance == IntPtr.Zero)
            {
                safe = null;
            }
            else
            {
                safe = new gce_MakeParab2d((global::gce_MakeParab2d*)((void*)instance), deleteOnFinalize);
            }
            return safe;
        }

        /// <summary>
        /// With no flag, ownership is whatever the one-argument constructor sets.
        /// </summary>
        public new static unsafe gce_MakeParab2d Cast(IntPtr instance)
        {
            gce_MakeParab2d safe;
            if (instance == IntPtr.Zero)
            {
                safe = null;
            }
            else
            {
                safe = new gce_MakeParab2d((global::gce_MakeParab2d*)((void*)instance));
            }
            return safe;
        }

        public override unsafe object Clone()
        {
            // The copy shares NativeInstance and is created with ownership false.
            return new gce_MakeParab2d(NativeInstance, false);
        }

        public unsafe gp_Parab2d Value
        {
            get
            {
                // Calls Module1.bvso on the native pointer and converts with Module1._ToNET.
                // KeepAlive keeps the wrapper alive until the read finishes.
                gp_Parab2d result = Module1._ToNET(Module1.bvso(NativeInstance));
                GC.KeepAlive(this);
                return result;
            }
        }

        public unsafe gp_Parab2d Operator
        {
            get
            {
                // The same steps as Value, using Module1.bvsn.
                gp_Parab2d result = Module1._ToNET(Module1.bvsn(NativeInstance));
                GC.KeepAlive(this);
                return result;
            }
        }
    }
}
