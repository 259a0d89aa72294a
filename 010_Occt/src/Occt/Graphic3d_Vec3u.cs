/*
 * Gives managed access to a native triple of unsigned 32-bit ints. Each component is stored as an
 * int at byte offsets 0, 4 and 8 and reinterpreted bit for bit as UInt32. Each accessor ends with
 * GC.KeepAlive so the finalizer cannot free the memory mid-access. Cast maps IntPtr.Zero to null
 * and wraps other addresses. Clone shares the pointer with false for deletion.
 */
using System;
using System.Xml.Serialization;
using NativeHandles;
using System.Runtime.InteropServices;

namespace Occt {
    /// <summary>
    /// Native object wrapper
    /// </summary>
    public partial class Graphic3d_Vec3u : NativeUInt3Object {
        #region constructs
        public static unsafe UIntVec3Native* To(IntPtr instancePtr) {
            if (instancePtr == IntPtr.Zero)
                return null;
            return (UIntVec3Native*)instancePtr.ToPointer();
        }
        public static unsafe Graphic3d_Vec3u Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) {
            if (instance == IntPtr.Zero)
                return null;
            return new Graphic3d_Vec3u((UIntVec3Native*) instance.ToPointer(), deleteOnFinalize);
        }
        public static unsafe Graphic3d_Vec3u Cast(IntPtr instance) {
            if (instance == IntPtr.Zero)
                return null;
            return new Graphic3d_Vec3u((UIntVec3Native*) instance.ToPointer());
        }
        #endregion
        #region methods

        public override unsafe Object Clone() {
            return new Graphic3d_Vec3u((global::UIntVec3Native*)NativeInstance, false);
        }

        #endregion
        /// <summary>
        /// The unchecked casts keep the bit pattern. Example: writing 4294967295 stores -1 in the
        /// int slot, and reading that -1 back gives 4294967295, so values above 2147483647 are kept
        /// intact.
        /// </summary>
        public unsafe UInt32 x {
            get {
                var returnValues = *(int*)NativeInstance;
                GC.KeepAlive(this);
                return unchecked((uint)returnValues);
            } set {
                *(int*)NativeInstance = unchecked((int)value);
                GC.KeepAlive(this);
            }
        }
        public unsafe UInt32 y {
            get {
                var returnValues = *(int*) ((byte*)NativeInstance + 4);
                GC.KeepAlive(this);
                return unchecked((uint)returnValues);
            } set {
                *(int*) ((byte*)NativeInstance + 4) = unchecked((int)value);
                GC.KeepAlive(this);
            }
        }
        public unsafe UInt32 z {
            get {
                var returnValues = *(int*) ((byte*)NativeInstance + 8);
                GC.KeepAlive(this);
                return unchecked((uint)returnValues);
            } set {
                *(int*) ((byte*)NativeInstance + 8) = unchecked((int)value);
                GC.KeepAlive(this);
            }
        }
        }
    }
