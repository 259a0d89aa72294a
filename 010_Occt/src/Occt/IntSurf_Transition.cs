using System;
using System.Runtime.InteropServices;

namespace Occt
{
    public unsafe partial class IntSurf_Transition : NativeHandles.TransitionHandle
    {
        /// <summary>
        /// Convert IntPtr pointer to native IntSurf_Transition pointer.
        /// </summary>
        /// <param name="instancePtr">Native IntSurf_Transition-derived instance pointer</param>
        /// <returns>Native IntSurf_Transition-derived instance pointer</returns>
        public static global::IntSurf_Transition* To(IntPtr instancePtr)
        {
            var __retVal = instancePtr == IntPtr.Zero ? null : (global::IntSurf_Transition*)instancePtr.ToPointer();
            return __retVal;
        }

        /// <summary>
        /// Convert to Occt.IntSurf_Transition instance from native IntSurf_Transition-derived instance pointer.
        /// </summary>
        /// <param name="instance">Native IntSurf_Transition-derived instance pointer</param>
        /// <param name="deleteOnFinalize">Whether delete specified instance on finalize</param>
        /// <returns>Occt.IntSurf_Transition instance</returns>
        public static IntSurf_Transition Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // IntPtr.Zero gives null; deleteOnFinalize decides whether this wrapper frees the
            // native transition.
            var __retVal = instance == IntPtr.Zero ? null : new IntSurf_Transition((global::IntSurf_Transition*)instance.ToPointer(), deleteOnFinalize);
            return __retVal;
        }

        /// <summary>
        /// Convert to Occt.IntSurf_Transition instance from native IntSurf_Transition-derived instance pointer.
        /// </summary>
        /// <param name="instance">Native IntSurf_Transition-derived instance pointer</param>
        /// <returns>Occt.IntSurf_Transition instance</returns>
        public static IntSurf_Transition Cast(IntPtr instance)
        {
            // Without the flag the wrapper takes ownership and frees the native transition on
            // dispose.
            var __retVal = instance == IntPtr.Zero ? null :  new IntSurf_Transition((global::IntSurf_Transition*)instance.ToPointer());
            return __retVal;
        }

        /// <summary>
        /// The copy wraps the same native pointer, not a new native object, without owning it.
        /// </summary>
        public override object Clone()
        {
            var __retVal = new IntSurf_Transition(this.NativeInstance, false);
            return __retVal;
        }
    }
}
