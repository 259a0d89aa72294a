/*
 * Exposes a native pair of 32-bit signed integers as x and y properties that read and write the
 * wrapped memory in place. Cast turns an IntPtr into a wrapper and To into a typed pointer, while
 * release of the block is inherited from NativeRef8Base.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace Occt
{
    /// <summary>
    /// Graphic3d_Vec2i
    /// </summary>
    public unsafe partial class Graphic3d_Vec2i : NativeHandles.NativeRef8Base
    {
        #region Casting
        public static unsafe NativeVec2iData* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            return (NativeVec2iData*)instancePtr.ToPointer();
        }
        /// <summary>
        /// IntPtr.Zero yields null rather than a wrapper, so callers must check the result before
        /// reading x or y.
        /// </summary>
        public unsafe static Graphic3d_Vec2i Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            return (instance == IntPtr.Zero) ? null : new Graphic3d_Vec2i((NativeVec2iData*)instance.ToPointer(), deleteOnFinalize);
        }
        /// <summary>
        /// Leaves ownership to the one-argument constructor, unlike the overload above where the
        /// caller picks it.
        /// </summary>
        public unsafe static Graphic3d_Vec2i Cast(IntPtr instance)
        {
            return (instance == IntPtr.Zero) ? null : new Graphic3d_Vec2i((NativeVec2iData*)instance.ToPointer());
        }
        #endregion
        #region Clone
        public override unsafe object Clone()
        {
            // Allocates no new native block: the clone is built on the current address with false
            // as its deleteOnFinalize argument.
            return new Graphic3d_Vec2i(NativeInstance, false);
        }
        #endregion
        /// <summary>
        /// function: x
        /// </summary>
        public unsafe Int32 x
        {
            get
            {
                // Element 0 is the first 4 bytes; KeepAlive stops the finalizer from running
                // before the read completes.
                Int32 ret = *((Int32*)NativeInstance + 0);
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                *((Int32*)NativeInstance + 0) = value;
                GC.KeepAlive(this);
                return;
            }
        }
        /// <summary>
        /// function: y
        /// </summary>
        public unsafe Int32 y
        {
            get
            {
                // Adding 1 to an Int32 pointer advances 4 bytes, so y starts at byte 4 of the
                // block.
                Int32 ret = *((Int32*)NativeInstance + 1);
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                *((Int32*)NativeInstance + 1) = value;
                GC.KeepAlive(this);
                return;
            }
        }
    }
}
