/*
 * Turns raw native addresses into typed pointers or managed BVH_PrimitiveSet3d wrappers.
 * IntPtr.Zero becomes null in every path, so no wrapper is ever built around a zero address.
 */
using System;
using Occt;
using System.Runtime.InteropServices;
using NativeHandles;

namespace Occt
{
    public partial class BVH_PrimitiveSet3d : NativeHandles.PrimitiveSet3dBase
    {
        public unsafe static NativeHandleStruct* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
                return null;
            return ((NativeHandleStruct*)instancePtr.ToPointer());
        }

        /// <summary>
        /// The deleteOnFinalize flag is passed unchanged to the wrapper constructor. The
        /// one-argument overload below instead uses the constructor that takes only the pointer.
        /// </summary>
        public unsafe static BVH_PrimitiveSet3d Cast(IntPtr instance, [MarshalAs(UnmanagedType.I1)] bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            else
            {
                return new BVH_PrimitiveSet3d((NativeHandleStruct*)instance.ToPointer(), deleteOnFinalize);
            }
        }

        public unsafe static BVH_PrimitiveSet3d Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            else
            {
                return new BVH_PrimitiveSet3d((NativeHandleStruct*)instance.ToPointer());
            }
        }

    };

}
