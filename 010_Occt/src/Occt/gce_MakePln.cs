/*
 * Adds pointer conversion, wrapper construction, cloning and two value reads to the managed
 * gce_MakePln wrapper. Cast wraps an IntPtr. Value and Operator run Module1 calls on the native
 * pointer and convert the results into a managed gp_Pln.
 */
using System;
using System.Runtime.InteropServices;

namespace Occt
{
    public partial class gce_MakePln : gce_Root
    {
        /// <summary>
        /// global:: resolves to the native gce_MakePln type, not this class, and zero gives null.
        /// </summary>
        public static unsafe new global::gce_MakePln* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::gce_MakePln*)instancePtr.ToPointer();
        }

        /// <summary>
        /// Zero returns null rather than a wrapper, and the ownership flag reaches the constructor
        /// unchanged.
        /// </summary>
        public new static unsafe gce_MakePln Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            gce_MakePln safe;
            if (instance == IntPtr.Zero)
            {
                safe = null;
            }
            else
            {
                safe = new gce_MakePln((global::gce_MakePln*)((void*)instance), deleteOnFinalize);
            }
            return safe;
        }

        /// <summary>
        /// Ownership comes from the one-argument constructor's default.
        /// </summary>
        public new static unsafe gce_MakePln Cast(IntPtr instance)
        {
            gce_MakePln safe;
            if (instance == IntPtr.Zero)
            {
                safe = null;
            }
            else
            {
                safe = new gce_MakePln((global::gce_MakePln*)((void*)instance));
            }
            return safe;
        }

        public override unsafe object Clone()
        {
            // The copy is built on the same NativeInstance with ownership false.
            return new gce_MakePln(NativeInstance, false);
        }

        public unsafe gp_Pln Value
        {
            get
            {
                // Module1.bvsr reads and Module1._ToNET converts. KeepAlive prevents finalization
                // before the read returns.
                gp_Pln result = Module1._ToNET(Module1.bvsr(NativeInstance));
                GC.KeepAlive(this);
                return result;
            }
        }

        public unsafe gp_Pln Operator
        {
            get
            {
                // Follows Value, but calls Module1.bvsq.
                gp_Pln result = Module1._ToNET(Module1.bvsq(NativeInstance));
                GC.KeepAlive(this);
                return result;
            }
        }
    }
}
