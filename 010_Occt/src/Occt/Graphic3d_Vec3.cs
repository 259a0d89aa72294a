/*
 * Gives managed access to a native triple of 32-bit floats. x, y and z read and write the floats
 * at byte offsets 0, 4 and 8 of the memory NativeInstance points to. Every access ends with
 * GC.KeepAlive, so the finalizer cannot free that memory mid-access. Cast wraps a non-zero address
 * and turns IntPtr.Zero into null.
 */
using System;
using System.Xml.Serialization;
using NativeHandles;
using System.Runtime.InteropServices;

namespace Occt {
    /// <summary>
    /// Native object wrapper
    /// </summary>
    public partial class Graphic3d_Vec3 : NativeFloat3Object {
        #region constructs
        public static unsafe FloatVec3Native* To(IntPtr instancePtr) {
            if (instancePtr == IntPtr.Zero)
                return null;
            return (FloatVec3Native*)instancePtr.ToPointer();
        }

        public static unsafe Graphic3d_Vec3 Cast (IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) => 
            instance == IntPtr.Zero ? null : new Graphic3d_Vec3((FloatVec3Native*) instance.ToPointer(), deleteOnFinalize);
        public static unsafe Graphic3d_Vec3 Cast(IntPtr instance) =>
            instance == IntPtr.Zero ? null : new Graphic3d_Vec3((FloatVec3Native*) instance.ToPointer());
        #endregion
        #region methods
        /// <summary>
        /// Builds a second wrapper around the same pointer with false for the deletion flag. The
        /// three floats are not copied here.
        /// </summary>
        public override unsafe object Clone() {
            return new Graphic3d_Vec3((global::FloatVec3Native*)NativeInstance, false);
        }

        /// <summary>
        /// The component count, three, matching the 12-byte layout.
        /// </summary>
        public static int Length => 3;
        #endregion
        public unsafe float x {
            get {
                var returnValues = *(float*)NativeInstance;
                GC.KeepAlive(this);
                return returnValues;
            } 
            set {
                *(float*)NativeInstance = value;
                GC.KeepAlive(this);
            }
        }
        public unsafe float y {
            get {
                var returnValues = *(float*) ((byte*)NativeInstance + 4);
                GC.KeepAlive(this);
                return returnValues;
            } set {
                *(float*) ((byte*)NativeInstance + 4) = value;
                GC.KeepAlive(this);
            }
        }
        public unsafe float z {
            get {
                var returnValues = *(float*) ((byte*)NativeInstance + 8);
                GC.KeepAlive(this);
                return returnValues;
            } set {
                *(float*) ((byte*)NativeInstance + 8) = value;
                GC.KeepAlive(this);
            }
        }
        }
    }
