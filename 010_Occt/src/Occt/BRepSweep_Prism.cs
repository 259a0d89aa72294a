/*
 * Wraps a native sweep prism. Release goes through NativePrismOwner, which frees the object with a
 * global API call. The static helpers turn raw addresses into typed pointers or wrappers, and Cast
 * declares no new because the base classes define no Cast.
 */
namespace Occt
{
    using System;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public partial class BRepSweep_Prism : NativeHandles.NativePrismOwner
    {
        public static new unsafe global::BRepSweep_Prism* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero) { return (global::BRepSweep_Prism*) 0; }
            // Cast only; whoever owns the pointer is unchanged.
            return (global::BRepSweep_Prism*) instancePtr.ToPointer();
        }

        public static unsafe BRepSweep_Prism Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // Zero gives null; with the flag true, disposal or finalization frees the prism
            // through the owner's DeleteInstance.
            return instance == IntPtr.Zero ? null : new BRepSweep_Prism((global::BRepSweep_Prism*) instance.ToPointer(), deleteOnFinalize);
        }

        public static unsafe BRepSweep_Prism Cast(IntPtr instance)
        {
            return instance == IntPtr.Zero ? null : new BRepSweep_Prism((global::BRepSweep_Prism*) instance.ToPointer());
        }

        /// <summary>
        /// Shares the native prism with the source. The clone does not own it.
        /// </summary>
        public override unsafe object Clone()
        {
            return new BRepSweep_Prism(this.NativeInstance, false);
        }
    }
}
