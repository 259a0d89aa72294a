/*
 * Exposes a native three-component unsigned-byte vector to managed code, reading and writing X, Y
 * and Z as the bytes at offsets 0, 1 and 2. The Cast overloads wrap an IntPtr, returning null for
 * IntPtr.Zero, and either take the ownership flag or default to owning. Clone hands out a second,
 * non-owning view of the same memory.
 */
using Occt;
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace Occt
{
    public partial class Graphic3d_Vec3ub: NativeHandles.UnsignedByte3Handle
    {
        /// <summary>
        /// Plain pointer conversion with no wrapper and no ownership; zero returns null.
        /// </summary>
        public static unsafe NativeVec3ub* To(IntPtr instancePtr)
        {
            if (IntPtr.Zero == instancePtr)
                return null;
            return ((NativeVec3ub*)(instancePtr.ToPointer()));
        }
        /// <summary>
        /// A false flag lets this wrapper view memory owned elsewhere without ever freeing it.
        /// </summary>
        public static unsafe Graphic3d_Vec3ub Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == System.IntPtr.Zero)
                return null;
            return new Graphic3d_Vec3ub((NativeVec3ub*)(instance.ToPointer()), deleteOnFinalize);
        }
        /// <summary>
        /// The wrapper created here owns the pointer and deletes it on release.
        /// </summary>
        public static unsafe Graphic3d_Vec3ub Cast(IntPtr instance)
        {
            if (instance == System.IntPtr.Zero)
                return null;
            return new Graphic3d_Vec3ub((NativeVec3ub*)(instance.ToPointer()));
        }

        /// <summary>
        /// The clone shares the same native memory and does not copy it. The clone does not own
        /// it.
        /// </summary>
        public override unsafe object Clone()
        {
            return new Graphic3d_Vec3ub((global::NativeVec3ub*)NativeInstance, false);
        }

        public unsafe byte X
        {
            get
            {
                // Read unsigned, so values range from 0 to 255; a bit pattern 0xFF is 255, unlike
                // the signed variant's -1.
                byte tmpRet = *(byte*)(NativeInstance);
                GC.KeepAlive(this);
                return tmpRet;
            }
            set
            {
                *(byte*)(NativeInstance) = value;
                // Holds the wrapper alive until the write completes.
                GC.KeepAlive(this);
            }
        }
        public unsafe byte Y
        {
            get
            {
                // The offset is added to the full-width byte pointer, so this holds for any
                // address size.
                byte tmpRet = *((byte*)NativeInstance + 1);
                GC.KeepAlive(this);
                return tmpRet;
            }
            set
            {
                *((byte*)NativeInstance + 1) = value;
                GC.KeepAlive(this);
            }
        }
        public unsafe byte Z
        {
            get
            {
                // For a vector at address A, Z is the byte at A+2.
                byte tmpRet = *((byte*)NativeInstance + 2);
                GC.KeepAlive(this);
                return tmpRet;
            }
            set
            {
                *((byte*)NativeInstance + 2) = value;
                GC.KeepAlive(this);
            }
        }

    }
}
