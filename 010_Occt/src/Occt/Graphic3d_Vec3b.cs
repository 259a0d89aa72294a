/*
 * Exposes a native three-component signed-byte vector to managed code. X, Y and Z read and write
 * the bytes at offsets 0, 1 and 2 of the native memory directly. The Cast overloads turn an IntPtr
 * into a wrapper, returning null for IntPtr.Zero, and either take the ownership flag or default to
 * owning. Clone shares the memory without owning it.
 */
using Occt;
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace Occt
{
    public partial class Graphic3d_Vec3b: NativeHandles.SignedByte3Handle
    {
        /// <summary>
        /// Returns the raw pointer with no wrapper and no ownership; IntPtr.Zero gives null.
        /// </summary>
        public static unsafe NativeVec3b* To(IntPtr instancePtr)
        {
            if (IntPtr.Zero == instancePtr)
                return null;
            return ((NativeVec3b*)(instancePtr.ToPointer()));
        }
        /// <summary>
        /// Pass false for memory owned elsewhere so that disposing this wrapper does not free it.
        /// </summary>
        public static unsafe Graphic3d_Vec3b Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == System.IntPtr.Zero)
                return null;
            return new Graphic3d_Vec3b((NativeVec3b*)(instance.ToPointer()), deleteOnFinalize);
        }
        /// <summary>
        /// The resulting wrapper owns the pointer, so disposing it deletes the native vector.
        /// </summary>
        public static unsafe Graphic3d_Vec3b Cast(IntPtr instance)
        {
            if (instance == System.IntPtr.Zero)
                return null;
            return new Graphic3d_Vec3b((NativeVec3b*)(instance.ToPointer()));
        }

        /// <summary>
        /// The clone shares the same native memory and does not copy it. The clone does not own
        /// it.
        /// </summary>
        public override unsafe object Clone()
        {
            return new Graphic3d_Vec3b((global::NativeVec3b*)NativeInstance, false);
        }

        public unsafe sbyte X
        {
            get
            {
                // The byte is read as signed: a native bit pattern 0xFF comes back as -1, and 0x80
                // as -128.
                sbyte tmpRet = *(sbyte*)(NativeInstance);
                GC.KeepAlive(this);
                return tmpRet;
            }
            set
            {
                *(sbyte*)(NativeInstance) = value;
                // Keeps the wrapper alive through the write so its finalizer cannot free the
                // memory first.
                GC.KeepAlive(this);
            }
        }
        public unsafe sbyte Y
        {
            get
            {
                // The offset is added to the byte pointer itself, so this holds
                // for any address width.
                sbyte tmpRet = *((sbyte*)(NativeInstance) + 1);
                GC.KeepAlive(this);
                return tmpRet;
            }
            set
            {
                *((sbyte*)(NativeInstance) + 1) = value;
                GC.KeepAlive(this);
            }
        }
        public unsafe sbyte Z
        {
            get
            {
                // With the vector at address A, X is at A, Y at A+1 and Z at A+2.
                sbyte tmpRet = *((sbyte*)(NativeInstance) + 2);
                GC.KeepAlive(this);
                return tmpRet;
            }
            set
            {
                *((sbyte*)(NativeInstance) + 2) = value;
                GC.KeepAlive(this);
            }
        }

    }
}
