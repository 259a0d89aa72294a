/*
 * Maps raw addresses to IntSurf_Quadric pointers or managed wrappers. To reinterprets the address
 * alone, and each Cast turns IntPtr.Zero into null and any other address into a new
 * IntSurf_Quadric.
 */
using System;
using System.Runtime.InteropServices;
using Occt;

namespace Occt
{
    public unsafe partial class IntSurf_Quadric : NativeHandles.QuadricWrapperBase
    {
        public static unsafe global::IntSurf_Quadric* To(IntPtr instancePtr)
        {
            // No wrapper is made here, so the caller keeps whatever ownership the address already
            // had.
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::IntSurf_Quadric*) instancePtr.ToPointer();
        }
        
        public static unsafe IntSurf_Quadric Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // Returning null keeps callers from getting a wrapper whose IsDisposed would already
            // be true.
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            return  new IntSurf_Quadric((global::IntSurf_Quadric*)instance.ToPointer(), deleteOnFinalize);
        }
        
        public static unsafe IntSurf_Quadric Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            return  new IntSurf_Quadric((global::IntSurf_Quadric*)instance.ToPointer());
        }

        /// <summary>
        /// CloneInstance of this instance.
        /// </summary>
        public override unsafe object Clone()
        {
            // Built from NativeInstance without owning it.
            return new Occt.IntSurf_Quadric(NativeInstance, false);
        }
    }
}
