/*
 * Exposes a native pair of doubles as x and y properties that read and write the wrapped memory in
 * place. Cast turns an IntPtr into a wrapper and To into a typed pointer, while release of the
 * block is inherited from NativeObject16Base.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace Occt
{
    /// <summary>
    /// Graphic3d_Vec2d
    /// </summary>
    public unsafe partial class Graphic3d_Vec2d : NativeHandles.NativeObject16Base
    {
        #region Casting
        public static unsafe NativeVec2dData* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            return (NativeVec2dData*)instancePtr.ToPointer();
        }
        /// <summary>
        /// IntPtr.Zero yields null rather than a wrapper, so callers must check the result before
        /// reading x or y.
        /// </summary>
        public unsafe static Graphic3d_Vec2d Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            return (instance == IntPtr.Zero) ? null : new Graphic3d_Vec2d((NativeVec2dData*)instance.ToPointer(), deleteOnFinalize);
        }
        /// <summary>
        /// Leaves ownership to the one-argument constructor, unlike the overload above where the
        /// caller picks it.
        /// </summary>
        public unsafe static Graphic3d_Vec2d Cast(IntPtr instance)
        {
            return (instance == IntPtr.Zero) ? null : new Graphic3d_Vec2d((NativeVec2dData*)instance.ToPointer());
        }
        #endregion
        #region Clone
        public override unsafe object Clone()
        {
            // Allocates no new native block: the clone is built on the current address with false
            // as its deleteOnFinalize argument.
            return new Graphic3d_Vec2d((global::NativeVec2dData*)NativeInstance, false);
        }
        #endregion
        /// <summary>
        /// function: x
        /// </summary>
        public unsafe Double x
        {
            get
            {
                // Element 0 of a Double pointer is the first 8 bytes; KeepAlive stops the
                // finalizer from running before the read completes.
                Double ret = *((Double*)NativeInstance + 0);
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                *((Double*)NativeInstance + 0) = value;
                GC.KeepAlive(this);
                return;
            }
        }
        /// <summary>
        /// function: y
        /// </summary>
        public unsafe Double y
        {
            get
            {
                // Adding 1 to a Double pointer advances 8 bytes, so y starts at byte 8 of the
                // block.
                Double ret = *((Double*)NativeInstance + 1);
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                *((Double*)NativeInstance + 1) = value;
                GC.KeepAlive(this);
                return;
            }
        }
    }
}
