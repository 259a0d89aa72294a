/*
 * Exposes the fields of a native Z-layer settings structure as managed properties by reading and
 * writing at fixed byte offsets from NativeInstance, with some accesses going through Module1
 * functions instead. Getters for nested objects return wrappers built from addresses inside this
 * structure, so they should not be used after this object's native instance is released. Each
 * access ends with GC.KeepAlive(this) so the wrapper stays reachable until the raw memory access
 * has finished. SetDepthOffsetPositive and SetDepthOffsetNegative write into the same block,
 * starting at offset 56, that PolygonOffset wraps.
 */
using System;
using System.Runtime.InteropServices;
using NativeHandles;

namespace Occt
{
    public partial class Graphic3d_ZLayerSettings : ZLayerSettingsBase
    {
        /// <summary>
        /// Same zero-to-null conversion as the wrapper base, typed for this class.
        /// </summary>
        public unsafe static global::Graphic3d_ZLayerSettings* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::Graphic3d_ZLayerSettings*)instancePtr.ToPointer();
        }

        /// <summary>
        /// Returns null for IntPtr.Zero; otherwise the caller's flag decides whether the new
        /// wrapper deletes the instance.
        /// </summary>
        public unsafe static Graphic3d_ZLayerSettings Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            Graphic3d_ZLayerSettings result;
            if (instance == IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                result = new Graphic3d_ZLayerSettings((global::Graphic3d_ZLayerSettings*)instance.ToPointer(), deleteOnFinalize);
            }
            return result;
        }

        /// <summary>
        /// Ownership here is whatever the single-pointer constructor sets.
        /// </summary>
        public unsafe static Graphic3d_ZLayerSettings Cast(IntPtr instance)
        {
            Graphic3d_ZLayerSettings result;
            if (instance == IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                result = new Graphic3d_ZLayerSettings((global::Graphic3d_ZLayerSettings*)instance.ToPointer());
            }
            return result;
        }

        /// <summary>
        /// The clone is a second, non-owning wrapper over the same native settings.
        /// </summary>
        public override unsafe object Clone()
        {
            return new Graphic3d_ZLayerSettings(this.NativeInstance, false);
        }

        public unsafe TCollection_AsciiString Name
        {
            get
            {
                // Wraps the address at offset 0 with ownership false, so disposing the returned
                // string does not delete memory that belongs to this settings object.
                TCollection_AsciiString result = new TCollection_AsciiString((global::TCollection_AsciiString*)((long)this.NativeInstance + 0L), false);
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                global::Graphic3d_ZLayerSettings* nativeInstance = this.NativeInstance;
                // A null value is rejected with NullReferenceException before any native call.
                if (object.ReferenceEquals(value, null))
                {
                    throw new NullReferenceException();
                }
                global::TCollection_AsciiString* instance = value.NativeInstance;
                // The settings pointer itself is passed as the string pointer, which matches the
                // getter reading the name at offset 0.
                Module1.bqjq((global::TCollection_AsciiString*)nativeInstance, instance);
                GC.KeepAlive(this);
            }
        }

        public unsafe Graphic3d_LightSet Lights
        {
            get
            {
                // Read-only here; the handle at offset 8 is converted through _ToNET and there is
                // no setter.
                Graphic3d_LightSet result = Module1._ToNET((global::opencascade.NativeLightSetHandle*)((long)this.NativeInstance + 8L));
                GC.KeepAlive(this);
                return result;
            }
        }

        public unsafe gp_XYZ Origin
        {
            get
            {
                // Wraps the value at offset 16 in place with false as the ownership argument.
                gp_XYZ result = Module1._ToNET((global::gp_XYZ*)((long)this.NativeInstance + 16L), false);
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                global::Graphic3d_ZLayerSettings* nativeInstance = this.NativeInstance;
                // Unlike the getter, the setter converts the value with _ToCPP and hands it to
                // Module1.aphn rather than writing the memory directly.
                global::gp_XYZ* instance = Module1._ToCPP(value);
                Module1.aphn(nativeInstance, instance);
                GC.KeepAlive(this);
            }
        }

        public unsafe TopLoc_Datum3D OriginTransformation
        {
            get
            {
                // Read-only; converts the handle found at offset 12.
                TopLoc_Datum3D result = Module1._ToNET((global::opencascade.NativeDatum*)((long)this.NativeInstance + 12L));
                GC.KeepAlive(this);
                return result;
            }
        }

        public unsafe bool HasCullingDistance
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Answered by Module1.apho rather than by reading a field, so it is not tied to
                // the raw CullingDistance write below.
                bool result = Module1.apho(this.NativeInstance);
                GC.KeepAlive(this);
                return result;
            }
        }

        public unsafe double CullingDistance
        {
            get
            {
                // Raw double at offset 40, with no checks on the stored value.
                double result = *(double*)((long)this.NativeInstance + 40L);
                GC.KeepAlive(this);
                return result;
            }
            // Writes the double directly, with no native call; any value is stored as given.
            set
            {
                *(double*)((long)this.NativeInstance + 40L) = value;
                GC.KeepAlive(this);
            }
        }

        public unsafe bool HasCullingSize
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Answered by Module1.aphp, separately from the raw CullingSize field.
                bool result = Module1.aphp(this.NativeInstance);
                GC.KeepAlive(this);
                return result;
            }
        }

        public unsafe double CullingSize
        {
            get
            {
                // Raw double at offset 48; the setter writes it the same way.
                double result = *(double*)((long)this.NativeInstance + 48L);
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                *(double*)((long)this.NativeInstance + 48L) = value;
                GC.KeepAlive(this);
            }
        }

        public unsafe bool IsImmediate
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Any nonzero byte reads as true; the setter stores a one-byte bool at the same
                // offset. The flags from here to ToRenderInDepthPrepass use consecutive bytes 68
                // to 74.
                bool result = *(sbyte*)((long)this.NativeInstance + 68L) != 0;
                GC.KeepAlive(this);
                return result;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                *(bool*)((long)this.NativeInstance + 68L) = value;
                GC.KeepAlive(this);
            }
        }

        public unsafe bool IsRaytracable
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result = *(sbyte*)((long)this.NativeInstance + 69L) != 0;
                GC.KeepAlive(this);
                return result;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                *(bool*)((long)this.NativeInstance + 69L) = value;
                GC.KeepAlive(this);
            }
        }

        public unsafe bool UseEnvironmentTexture
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result = *(sbyte*)((long)this.NativeInstance + 70L) != 0;
                GC.KeepAlive(this);
                return result;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                *(bool*)((long)this.NativeInstance + 70L) = value;
                GC.KeepAlive(this);
            }
        }

        public unsafe bool ToEnableDepthTest
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result = *(sbyte*)((long)this.NativeInstance + 71L) != 0;
                GC.KeepAlive(this);
                return result;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                *(bool*)((long)this.NativeInstance + 71L) = value;
                GC.KeepAlive(this);
            }
        }

        public unsafe bool ToEnableDepthWrite
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result = *(sbyte*)((long)this.NativeInstance + 72L) != 0;
                GC.KeepAlive(this);
                return result;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                *(bool*)((long)this.NativeInstance + 72L) = value;
                GC.KeepAlive(this);
            }
        }

        public unsafe bool ToClearDepth
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result = *(sbyte*)((long)this.NativeInstance + 73L) != 0;
                GC.KeepAlive(this);
                return result;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                *(bool*)((long)this.NativeInstance + 73L) = value;
                GC.KeepAlive(this);
            }
        }

        public unsafe bool ToRenderInDepthPrepass
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result = *(sbyte*)((long)this.NativeInstance + 74L) != 0;
                GC.KeepAlive(this);
                return result;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                *(bool*)((long)this.NativeInstance + 74L) = value;
                GC.KeepAlive(this);
            }
        }

        public unsafe Graphic3d_PolygonOffset PolygonOffset
        {
            get
            {
                // Built with ownership false over the block at offset 56, the same memory the two
                // SetDepthOffset methods write.
                Graphic3d_PolygonOffset result = new Graphic3d_PolygonOffset((global::Graphic3d_PolygonOffset*)((long)this.NativeInstance + 56L), false);
                GC.KeepAlive(this);
                return result;
            }
        }

        /// <summary>
        /// Writes int 1 at offset 56 and float 1 at offsets 60 and 64, so a PolygonOffset obtained
        /// before or after sees these values.
        /// </summary>
        public unsafe void SetDepthOffsetPositive()
        {
            global::Graphic3d_ZLayerSettings* nativeInstance = this.NativeInstance;
            *(int*)((long)nativeInstance + 56L) = 1;
            *(float*)((long)nativeInstance + 60L) = 1f;
            *(float*)((long)nativeInstance + 64L) = 1f;
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Same writes as SetDepthOffsetPositive except the float at offset 64, which becomes -1
        /// instead of 1.
        /// </summary>
        public unsafe void SetDepthOffsetNegative()
        {
            global::Graphic3d_ZLayerSettings* nativeInstance = this.NativeInstance;
            *(int*)((long)nativeInstance + 56L) = 1;
            *(float*)((long)nativeInstance + 60L) = 1f;
            *(float*)((long)nativeInstance + 64L) = -1f;
            GC.KeepAlive(this);
        }
    }
}
