/*
 * Exposes a native two-component signed-byte vector as x and y properties that read and write the
 * wrapped memory in place. Cast turns an IntPtr into a wrapper and To into a typed pointer, while
 * release of the block is inherited from NativeValue2Base.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace Occt
{
    /// <summary>
    /// Graphic3d_Vec2b
    /// </summary>
    public unsafe partial class Graphic3d_Vec2b : NativeHandles.NativeValue2Base
    {
        #region Casting
        public static unsafe NativeVec2bData* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            return (NativeVec2bData*)instancePtr.ToPointer();
        }
        /// <summary>
        /// IntPtr.Zero yields null rather than a wrapper, so callers must check the result before
        /// reading x or y.
        /// </summary>
        public unsafe static Graphic3d_Vec2b Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            return (instance == IntPtr.Zero) ? null : new Graphic3d_Vec2b((NativeVec2bData*)instance.ToPointer(), deleteOnFinalize);
        }
        /// <summary>
        /// Leaves ownership to the one-argument constructor, unlike the overload above where the
        /// caller picks it.
        /// </summary>
        public unsafe static Graphic3d_Vec2b Cast(IntPtr instance)
        {
            return (instance == IntPtr.Zero) ? null : new Graphic3d_Vec2b((NativeVec2bData*)instance.ToPointer());
        }
        #endregion
        #region Clone
        public override unsafe object Clone()
        {
            // Allocates no new native block: the clone is built on the current address with false
            // as its deleteOnFinalize argument.
            return new Graphic3d_Vec2b((global::NativeVec2bData*)NativeInstance, false);
        }
        #endregion
        /// <summary>
        /// function: x
        /// </summary>
        public unsafe SByte x
        {
            get
            {
                // Byte 0 is read as signed, so a stored 0xFF comes back as -1; KeepAlive stops the
                // finalizer from running before the read completes.
                SByte ret = *((SByte*)NativeInstance + 0);
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                *((SByte*)NativeInstance + 0) = value;
                GC.KeepAlive(this);
                return;
            }
        }
        /// <summary>
        /// function: y
        /// </summary>
        public unsafe SByte y
        {
            get
            {
                // y sits one byte after x, at offset 1.
                SByte ret = *((SByte*)NativeInstance + 1);
                GC.KeepAlive(this);
                return ret;
            }
            set
            {
                *((SByte*)NativeInstance + 1) = value;
                GC.KeepAlive(this);
                return;
            }
        }
    }
}
