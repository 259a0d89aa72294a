/*
 * Exposes a native pair of 32-bit values as unsigned x and y properties that read and write the
 * wrapped memory in place. Cast turns an IntPtr into a wrapper and To into a typed pointer, while
 * release of the block is inherited from NativePtr8Base.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace Occt
{
    /// <summary>
    /// Graphic3d_Vec2u
    /// </summary>
    public unsafe partial class Graphic3d_Vec2u : NativeHandles.NativePtr8Base
    {
        #region Casting
        public static unsafe NativeVec2uData* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            return (NativeVec2uData*)instancePtr.ToPointer();
        }
        /// <summary>
        /// IntPtr.Zero yields null rather than a wrapper, so callers must check the result before
        /// reading x or y.
        /// </summary>
        public unsafe static Graphic3d_Vec2u Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            return (instance == IntPtr.Zero) ? null : new Graphic3d_Vec2u((NativeVec2uData*)instance.ToPointer(), deleteOnFinalize);
        }
        /// <summary>
        /// Leaves ownership to the one-argument constructor, unlike the overload above where the
        /// caller picks it.
        /// </summary>
        public unsafe static Graphic3d_Vec2u Cast(IntPtr instance)
        {
            return (instance == IntPtr.Zero) ? null : new Graphic3d_Vec2u((NativeVec2uData*)instance.ToPointer());
        }
        #endregion
        #region Clone
        public override unsafe object Clone()
        {
            // Allocates no new native block: the clone is built on the current address with false
            // as its deleteOnFinalize argument.
            return new Graphic3d_Vec2u((global::NativeVec2uData*)NativeInstance, false);
        }
        #endregion
        /// <summary>
        /// function: x
        /// </summary>
        public unsafe UInt32 x
        {
            get
            {
                // The slot is read as Int32 and reinterpreted in the default unchecked context: a
                // stored -1 comes back as 4294967295.
                UInt32 ret = (UInt32)(*((Int32*)NativeInstance + 0));
                GC.KeepAlive(this);
                return ret;
            }
            // The reverse cast keeps the bits, so assigning 4294967295 stores -1 in the Int32
            // slot.
            set
            {
                *((Int32*)NativeInstance + 0) = (Int32)value;
                GC.KeepAlive(this);
                return;
            }
        }
        /// <summary>
        /// function: y
        /// </summary>
        public unsafe UInt32 y
        {
            get
            {
                // y is the second Int32, 4 bytes after x.
                UInt32 ret = (UInt32)(*((Int32*)NativeInstance + 1));
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                *((Int32*)NativeInstance + 1) = (Int32)value;
                GC.KeepAlive(this);
                return;
            }
        }
    }
}
