/*
 * Adds pointer conversion, wrapper construction, cloning and two value reads to the managed
 * gce_MakeLin wrapper. Cast builds a wrapper around an IntPtr. Value and Operator read the native
 * object through Module1 and convert the result to a managed gp_Lin.
 */
using System;
using System.Runtime.InteropServices;

namespace Occt
{
    public partial class gce_MakeLin : gce_Root
    {
        /// <summary>
        /// global:: selects the native gce_MakeLin type rather than this wrapper class, and zero
        /// gives null.
        /// </summary>
        public static unsafe new global::gce_MakeLin* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::gce_MakeLin*)instancePtr.ToPointer();
        }

        /// <summary>
        /// Zero yields null instead of a wrapper, so callers must check the result. Otherwise
        /// deleteOnFinalize is passed straight to the constructor.
        /// </summary>
        public new static unsafe gce_MakeLin Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            gce_MakeLin safe;
            if (instance == IntPtr.Zero)
            {
                safe = null;
            }
            else
            {
                safe = new gce_MakeLin((global::gce_MakeLin*)((void*)instance), deleteOnFinalize);
            }
            return safe;
        }

        public new static unsafe gce_MakeLin Cast(IntPtr instance)
        {
            gce_MakeLin safe;
            if (instance == IntPtr.Zero)
            {
                safe = null;
            }
            else
            {
                safe = new gce_MakeLin((global::gce_MakeLin*)((void*)instance));
            }
            return safe;
        }

        /// <summary>
        /// The copy wraps the same NativeInstance and is created with ownership false.
        /// </summary>
        public override unsafe object Clone()
        {
            return new gce_MakeLin(NativeInstance, false);
        }

        public unsafe gp_Lin Value
        {
            get
            {
                // Module1.bvrz reads through NativeInstance and Module1._ToNET converts the
                // result. KeepAlive stops the wrapper from being finalized before the read
                // returns.
                gp_Lin result = Module1._ToNET(Module1.bvrz(NativeInstance));
                GC.KeepAlive(this);
                return result;
            }
        }

        public unsafe gp_Lin Operator
        {
            get
            {
                // Follows the same steps as Value but calls Module1.bvry.
                gp_Lin result = Module1._ToNET(Module1.bvry(NativeInstance));
                GC.KeepAlive(this);
                return result;
            }
        }
    }
}
