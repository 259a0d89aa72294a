/*
 * Exposes the fields of a native RWGltf_DracoParameters block as properties that read and write
 * memory at fixed byte offsets from NativeInstance, with no native call. The layout has a one-byte
 * flag at offset 0, six 32-bit ints at offsets 4 through 24, and a second one-byte flag at 28. The
 * static To and Cast methods turn an IntPtr into a raw pointer or a wrapper, and both map
 * IntPtr.Zero to null. Each accessor ends with GC.KeepAlive so the wrapper is not finalized while
 * its pointer is in use.
 */
using System;
using NativeHandles;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
namespace Occt
{
    public unsafe partial class RWGltf_DracoParameters : DracoParametersOwningHandle
    {
        /// <summary>
        /// Hides the inherited To and returns the address typed as RWGltf_DracoParameters, without
        /// creating a wrapper.
        /// </summary>
        public static new global::RWGltf_DracoParameters* To(IntPtr instancePtr)
        {
            return instancePtr == IntPtr.Zero ? null : (global::RWGltf_DracoParameters*)instancePtr.ToPointer();
        }
        /// <summary>
        /// Zero gives null rather than a wrapper over a null pointer; deleteOnFinalize decides
        /// whether the new wrapper frees the block.
        /// </summary>
        public static new RWGltf_DracoParameters Cast(IntPtr instance, [MarshalAs(UnmanagedType.I1)]bool deleteOnFinalize)
        {
            return instance == IntPtr.Zero ? null : new RWGltf_DracoParameters((global::RWGltf_DracoParameters*)instance.ToPointer(), deleteOnFinalize);
        }
        public static new RWGltf_DracoParameters Cast(IntPtr instance)
        {
            return instance == IntPtr.Zero ? null : new RWGltf_DracoParameters((global::RWGltf_DracoParameters*)instance.ToPointer());
        }
        /// <summary>
        /// The clone shares the same native block but does not own it.
        /// </summary>
        public override object Clone()
        {
            // The clone still holds the address after the owning wrapper frees the block, so it
            // must not be used after that point.
            return new RWGltf_DracoParameters(NativeInstance, false);
        }
        #region Field( <see cref="global::RWGltf_DracoParameters*"/>)
        #region Field( <see cref="_NativeInstance"/>)
        /// <summary>
        /// 使用压缩
        /// </summary>
        public bool DracoCompression
        {
            [return: MarshalAs(UnmanagedType.I1)]
            get
            {
                // Reads one byte and compares it with zero, so any nonzero byte reads as true, not
                // only 1.
                bool result = *(byte*)NativeInstance != 0;
                GC.KeepAlive(this);
                return result;
            }
            [param: MarshalAs(UnmanagedType.I1)]
            set
            {
                *(bool*)NativeInstance = value;
                GC.KeepAlive(this);
            }
        }
        #endregion
        #region Field( <see cref="_NativeInstance"/> + <see cref="sizeof(System.Boolean)"/>)
        /// <summary>
        /// 压缩级别
        /// </summary>
        public int CompressionLevel
        {
            get
            {
                // The first int starts at byte 4, so these properties never read or write bytes 1
                // to 3 after the flag.
                int result = *(int*)((byte*)NativeInstance + 4);
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                *(int*)((byte*)NativeInstance + 4) = value;
                GC.KeepAlive(this);
            }
        }
        #endregion
        #region Field( <see cref="_NativeInstance"/> + <see cref="sizeof(System.Boolean)"/> + <see cref="sizeof(System.Int32)"/>)
        /// <summary>
        /// 位置量化。
        /// </summary>
        public int QuantizePositionBits
        {
            get
            {
                // Each following int sits 4 bytes further on: 4 + 4 = 8.
                int result = *(int*)((byte*)NativeInstance + 8);
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                *(int*)((byte*)NativeInstance + 8) = value;
                GC.KeepAlive(this);
            }
        }
        #endregion
        #region Field( <see cref="_NativeInstance"/> + <see cref="sizeof(System.Boolean)"/> + <see cref="sizeof(System.Int32)"/> + <see cref="sizeof(System.Int32)"/>)
        /// <summary>
        /// 法线量化。
        /// </summary>
        public int QuantizeNormalBits
        {
            get
            {
                // Third int: 4 + 2 × 4 = 12.
                int result = *(int*)((byte*)NativeInstance + 12);
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                *(int*)((byte*)NativeInstance + 12) = value;
                GC.KeepAlive(this);
            }
        }
        #endregion
        #region Field( <see cref="_NativeInstance"/> + <see cref="sizeof(System.Boolean)"/> + <see cref="sizeof(System.Int32)"/> + <see cref="sizeof(System.Int32)"/> + <see cref="sizeof(System.Int32)"/>)
        /// <summary>
        /// 纹理量化。
        /// </summary>
        public int QuantizeTexcoordBits
        {
            get
            {
                // Fourth int: 4 + 3 × 4 = 16.
                int result = *(int*)((byte*)NativeInstance + 16);
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                *(int*)((byte*)NativeInstance + 16) = value;
                GC.KeepAlive(this);
            }
        }
        #endregion
        #region Field( <see cref="_NativeInstance"/> + <see cref="sizeof(System.Boolean)"/> + <see cref="sizeof(System.Int32)"/> + <see cref="sizeof(System.Int32)"/> + <see cref="sizeof(System.Int32)"/> + <see cref="sizeof(System.Int32)"/>)
        /// <summary>
        /// 颜色量化。
        /// </summary>
        public int QuantizeColorBits
        {
            get
            {
                // Fifth int: 4 + 4 × 4 = 20.
                int result = *(int*)((byte*)NativeInstance + 20);
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                *(int*)((byte*)NativeInstance + 20) = value;
                GC.KeepAlive(this);
            }
        }
        #endregion
        #region Field( <see cref="_NativeInstance"/> + <see cref="sizeof(System.Boolean)"/> + <see cref="sizeof(System.Int32)"/> + <see cref="sizeof(System.Int32)"/> + <see cref="sizeof(System.Int32)"/> + <see cref="sizeof(System.Int32)"/> + <see cref="sizeof(System.Int32)"/>)
        /// <summary>
        /// 额外属性量化。
        /// </summary>
        public int QuantizeGenericBits
        {
            get
            {
                // Sixth and last int, at 4 + 5 × 4 = 24, ending at byte 28, where the second flag
                // begins.
                int result = *(int*)((byte*)NativeInstance + 24);
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                *(int*)((byte*)NativeInstance + 24) = value;
                GC.KeepAlive(this);
            }
        }
        #endregion
        #region Field( <see cref="_NativeInstance"/> + <see cref="sizeof(System.Boolean)"/> + <see cref="sizeof(System.Int32)"/> + <see cref="sizeof(System.Int32)"/> + <see cref="sizeof(System.Int32)"/> + <see cref="sizeof(System.Int32)"/> + <see cref="sizeof(System.Int32)"/> + <see cref="sizeof(System.Int32)"/>)
        /// <summary>
        /// 使用统一量化。
        /// </summary>
        public bool UnifiedQuantization
        {
            [return: MarshalAs(UnmanagedType.I1)]
            get
            {
                // Same zero test as DracoCompression, applied to the byte at 24 + sizeof(int) =
                // 28.
                bool result = *(byte*)((byte*)NativeInstance + 28) != 0;
                GC.KeepAlive(this);
                return result;
            }
            [param: MarshalAs(UnmanagedType.I1)]
            set
            {
                *(bool*)((byte*)NativeInstance + 28) = value;
                GC.KeepAlive(this);
            }
        }
        #endregion
        #endregion
    }
}
