using System;
using System.Runtime.InteropServices;

namespace Occt
{
    public unsafe partial class IntSurf_PntOn2S : NativeHandles.PntOn2SHandle
    {
        /// <summary>
        /// Convert IntPtr pointer to native IntSurf_PntOn2S pointer.
        /// </summary>
        /// <param name="instancePtr">Native IntSurf_PntOn2S-derived instance pointer</param>
        /// <returns>Native IntSurf_PntOn2S-derived instance pointer</returns>
        public static global::IntSurf_PntOn2S* To(IntPtr instancePtr)
        {
            var __retVal = instancePtr == IntPtr.Zero ? null : (global::IntSurf_PntOn2S*)instancePtr.ToPointer();
            return __retVal;
        }

        /// <summary>
        /// Convert to Occt.IntSurf_PntOn2S instance from native IntSurf_PntOn2S-derived instance pointer.
        /// </summary>
        /// <param name="instance">Native IntSurf_PntOn2S-derived instance pointer</param>
        /// <param name="deleteOnFinalize">Whether delete specified instance on finalize</param>
        /// <returns>Occt.IntSurf_PntOn2S instance</returns>
        public static IntSurf_PntOn2S Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // IntPtr.Zero gives null rather than an empty wrapper; deleteOnFinalize decides
            // whether this wrapper frees the native object.
            var __retVal = instance == IntPtr.Zero ? null : new IntSurf_PntOn2S((global::IntSurf_PntOn2S*)instance.ToPointer(), deleteOnFinalize);
            return __retVal;
        }

        /// <summary>
        /// Convert to Occt.IntSurf_PntOn2S instance from native IntSurf_PntOn2S-derived instance pointer.
        /// </summary>
        /// <param name="instance">Native IntSurf_PntOn2S-derived instance pointer</param>
        /// <returns>Occt.IntSurf_PntOn2S instance</returns>
        public static IntSurf_PntOn2S Cast(IntPtr instance)
        {
            // Without the flag the wrapper takes ownership and frees the native object on dispose.
            var __retVal = instance == IntPtr.Zero ? null :  new IntSurf_PntOn2S((global::IntSurf_PntOn2S*)instance.ToPointer());
            return __retVal;
        }

        /// <summary>
        /// The copy wraps the same native pointer, not a new native object, without owning it.
        /// </summary>
        public override object Clone()
        {
            var __retVal = new IntSurf_PntOn2S(this.NativeInstance, false);
            return __retVal;
        }
    }
}
