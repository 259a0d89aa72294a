/*
 * Exposes a native pair of unsigned bytes as x and y properties that read and write the wrapped
 * memory in place. Cast turns an IntPtr into a wrapper and To into a typed pointer, while release
 * of the block is inherited from NativeHandle2Base.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace Occt
{
    /// <summary>
    /// Graphic3d_Vec2ub
    /// </summary>
    public unsafe partial class Graphic3d_Vec2ub : NativeHandles.NativeHandle2Base
    {
        #region Casting
        public static unsafe NativeVec2ubData* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            return (NativeVec2ubData*)instancePtr.ToPointer();
        }
        /// <summary>
        /// IntPtr.Zero yields null rather than a wrapper, so callers must check the result before
        /// reading x or y.
        /// </summary>
        public unsafe static Graphic3d_Vec2ub Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            return (instance == IntPtr.Zero) ? null : new Graphic3d_Vec2ub((NativeVec2ubData*)instance.ToPointer(), deleteOnFinalize);
        }
        /// <summary>
        /// Leaves ownership to the one-argument constructor, unlike the overload above where the
        /// caller picks it.
        /// </summary>
        public unsafe static Graphic3d_Vec2ub Cast(IntPtr instance)
        {
            return (instance == IntPtr.Zero) ? null : new Graphic3d_Vec2ub((NativeVec2ubData*)instance.ToPointer());
        }
        #endregion
        #region Clone
        public override unsafe object Clone()
        {
            // Allocates no new native block: the clone is built on the current address with false
            // as its deleteOnFinalize argument.
            return new Graphic3d_Vec2ub((global::NativeVec2ubData*)NativeInstance, false);
        }
        #endregion
        /// <summary>
        /// function: x
        /// </summary>
        public unsafe Byte x
        {
            get
            {
                // Byte 0 is read unsigned, so a stored 0xFF comes back as 255; KeepAlive stops the
                // finalizer from running before the read completes.
                Byte ret = *((Byte*)NativeInstance + 0);
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                *((Byte*)NativeInstance + 0) = value;
                GC.KeepAlive(this);
                return;
            }
        }
        /// <summary>
        /// function: y
        /// </summary>
        public unsafe Byte y
        {
            get
            {
                // y sits one byte after x, at offset 1.
                Byte ret = *((Byte*)NativeInstance + 1);
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                *((Byte*)NativeInstance + 1) = value;
                GC.KeepAlive(this);
                return;
            }
        }
    }
}
