/*
 * Gives managed access to a native triple of 64-bit doubles. x, y and z sit at byte offsets 0, 8
 * and 16 of the memory NativeInstance points to, 24 bytes in all, which matches the size
 * NativeDouble3Object frees. Each accessor ends with GC.KeepAlive so the finalizer cannot free the
 * memory during the read or write. Cast returns null for IntPtr.Zero and otherwise wraps the
 * address.
 */
using System;
using System.Xml.Serialization;
using NativeHandles;
using System.Runtime.InteropServices;

namespace Occt {
    /// <summary>
    /// Native object wrapper
    /// </summary>
    public partial class Graphic3d_Vec3d : NativeDouble3Object {
        #region constructs
        public static unsafe DoubleVec3Native* To(IntPtr instancePtr) {
            if (instancePtr == IntPtr.Zero)
                return null;
            return (DoubleVec3Native*)instancePtr.ToPointer();
        }
        /// <summary>
        /// The caller's flag decides whether the new wrapper frees the memory.
        /// </summary>
        public static unsafe Graphic3d_Vec3d Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) {
            if (instance == IntPtr.Zero)
                return null;
            return new Graphic3d_Vec3d((DoubleVec3Native*) instance.ToPointer(), deleteOnFinalize);
        }
        public static unsafe Graphic3d_Vec3d Cast(IntPtr instance) {
            if (instance == IntPtr.Zero)
                return null;
            return new Graphic3d_Vec3d((DoubleVec3Native*) instance.ToPointer());
        }

        #endregion
        #region methods
        /// <summary>
        /// Wraps the same pointer with false for deletion, so no values are copied.
        /// </summary>
        public override unsafe Object Clone() {
            return new Graphic3d_Vec3d((global::DoubleVec3Native*)NativeInstance, false);
        }

        #endregion
        public unsafe double x {
            get {
                var returnValues = *(double*)NativeInstance;
                GC.KeepAlive(this);
                return returnValues;
            } set {
                *(double*)NativeInstance = value;
                GC.KeepAlive(this);
            }
        }
        public unsafe double y {
            get {
                var returnValues = *(double*) ((byte*)NativeInstance + 8);
                GC.KeepAlive(this);
                return returnValues;
            } set {
                *(double*) ((byte*)NativeInstance + 8) = value;
                GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// An offset of 16 is two 8-byte doubles past x.
        /// </summary>
        public unsafe double z {
            get {
                var returnValues = *(double*) ((byte*)NativeInstance + 16);
                GC.KeepAlive(this);
                return returnValues;
            } set {
                *(double*) ((byte*)NativeInstance + 16) = value;
                GC.KeepAlive(this);
            }
        }
        }
    }
