/*
 * Gives managed access to a native triple of 32-bit ints. x, y and z sit at byte offsets 0, 4 and
 * 8 of the memory NativeInstance points to, 12 bytes in all, which matches what NativeInt3Object
 * frees. Each accessor finishes with GC.KeepAlive so the wrapper stays reachable while the memory
 * is touched. Cast maps IntPtr.Zero to null and wraps any other address.
 */
using System;
using System.Xml.Serialization;
using NativeHandles;
using System.Runtime.InteropServices;

namespace Occt {
    /// <summary>
    /// Native object wrapper
    /// </summary>
    public partial class Graphic3d_Vec3i : NativeInt3Object {
        #region constructs
        public static unsafe IntVec3Native* To(IntPtr instancePtr) {
            if (instancePtr == IntPtr.Zero)
                return null;
            return (IntVec3Native*)instancePtr.ToPointer();
        }
        /// <summary>
        /// Passes the caller's ownership flag straight to the constructor.
        /// </summary>
        public static unsafe Graphic3d_Vec3i Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) {
            if (instance == IntPtr.Zero)
                return null;
            return new Graphic3d_Vec3i((IntVec3Native*) instance.ToPointer(), deleteOnFinalize);
        }
        public static unsafe Graphic3d_Vec3i Cast(IntPtr instance) {
            if (instance == IntPtr.Zero)
                return null;
            return new Graphic3d_Vec3i((IntVec3Native*) instance.ToPointer());
        }

        #endregion
        #region methods
        /// <summary>
        /// Wraps the same pointer with false for deletion. The ints are not copied.
        /// </summary>
        public override unsafe Object Clone() {
            return new Graphic3d_Vec3i((global::IntVec3Native*)NativeInstance, false);
        }

        #endregion
        public unsafe int x {
            get {
                var returnValues = *(int*)NativeInstance;
                GC.KeepAlive(this);
                return returnValues;
            } set {
                *(int*)NativeInstance = value;
                GC.KeepAlive(this);
            }
        }
        public unsafe int y {
            get {
                var returnValues = *(int*) ((byte*)NativeInstance + 4);
                GC.KeepAlive(this);
                return returnValues;
            } set {
                *(int*) ((byte*)NativeInstance + 4) = value;
                GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// An offset of 8 is two 4-byte ints past x.
        /// </summary>
        public unsafe int z {
            get {
                var returnValues = *(int*) ((byte*)NativeInstance + 8);
                GC.KeepAlive(this);
                return returnValues;
            } set {
                *(int*) ((byte*)NativeInstance + 8) = value;
                GC.KeepAlive(this);
            }
        }
        }
    }
