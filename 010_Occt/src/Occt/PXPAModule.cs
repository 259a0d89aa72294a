using System;
using System.Reflection;

namespace Occt
{
    public partial class Graphic3d_RenderingParams : NativeHandles.RenderingParamsBase
    {
        public static uint THE_DEFAULT_RESOLUTION = 72u;
        public static int THE_DEFAULT_DEPTH = 3;

        /// <summary>
        /// Returns null for IntPtr.Zero; any other value is reinterpreted as a native pointer with
        /// no type check.
        /// </summary>
        public static unsafe global::Graphic3d_RenderingParams* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::Graphic3d_RenderingParams*)instancePtr.ToPointer();
        }

        /// <summary>
        /// Wraps an existing native instance without copying it. IntPtr.Zero yields null rather
        /// than a wrapper around a null pointer.
        /// </summary>
        public static unsafe Graphic3d_RenderingParams Cast(IntPtr instance, bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            return new Graphic3d_RenderingParams((global::Graphic3d_RenderingParams*)instance.ToPointer(), deleteOnFinalize);
        }

        public static unsafe Graphic3d_RenderingParams Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            return new Graphic3d_RenderingParams((global::Graphic3d_RenderingParams*)instance.ToPointer());
        }

        /// <summary>
        /// Passes the current NativeInstance to the constructor. Whether edits through the clone
        /// reach this object depends on whether that constructor shares or copies the pointer.
        /// </summary>
        public override unsafe object Clone()
        {
            return new Graphic3d_RenderingParams(NativeInstance, false);
        }

        /// <summary>
        /// Every property below reads or writes at a fixed byte offset into the native struct. The
        /// offsets must match the native layout exactly, because nothing here checks bounds or
        /// type.
        /// </summary>
        private unsafe byte* FieldAt(int offset)
        {
            return (byte*)(void*)NativeInstance + offset;
        }

        public unsafe float ResolutionRatio
        {
            get
            {
                // The divisor is the literal 72, not THE_DEFAULT_RESOLUTION. A Resolution of 144
                // gives 2.0, and 72 gives 1.0.
                float ratio = (float)*(uint*)FieldAt(12) / 72f;
                // Keeps this wrapper reachable until the native read finishes, so a finalizer
                // cannot release the instance while FieldAt's pointer is still in use.
                GC.KeepAlive(this);
                return ratio;
            }
        }

        public unsafe Graphic3d_RenderingMode Method
        {
            // The enum is cast from the raw int without validation, so out-of-range values are
            // stored and returned as-is.
            get { return (Graphic3d_RenderingMode)(*(int*)FieldAt(0)); }
            set { *(int*)FieldAt(0) = (int)value; }
        }

        public unsafe Graphic3d_RenderTransparentMethod TransparencyMethod
        {
            get { return (Graphic3d_RenderTransparentMethod)(*(int*)FieldAt(8)); }
            set { *(int*)FieldAt(8) = (int)value; }
        }

        public unsafe float LineFeather
        {
            get { return *(float*)FieldAt(20); }
            set { *(float*)FieldAt(20) = value; }
        }

        public unsafe int PbrEnvPow2Size
        {
            get { return *(int*)FieldAt(24); }
            set { *(int*)FieldAt(24) = value; }
        }

        public unsafe int PbrEnvSpecMapNbLevels
        {
            get { return *(int*)FieldAt(28); }
            set { *(int*)FieldAt(28) = value; }
        }

        public unsafe int PbrEnvBakingDiffNbSamples
        {
            get { return *(int*)FieldAt(32); }
            set { *(int*)FieldAt(32) = value; }
        }

        public unsafe int PbrEnvBakingSpecNbSamples
        {
            get { return *(int*)FieldAt(36); }
            set { *(int*)FieldAt(36) = value; }
        }

        public unsafe float PbrEnvBakingProbability
        {
            get { return *(float*)FieldAt(40); }
            set { *(float*)FieldAt(40) = value; }
        }

        public unsafe float OitDepthFactor
        {
            get { return *(float*)FieldAt(44); }
            set { *(float*)FieldAt(44) = value; }
        }

        public unsafe int NbMsaaSamples
        {
            get { return *(int*)FieldAt(52); }
            set { *(int*)FieldAt(52) = value; }
        }

        public unsafe float RenderResolutionScale
        {
            get { return *(float*)FieldAt(56); }
            set { *(float*)FieldAt(56) = value; }
        }

        public unsafe bool ToEnableDepthPrepass
        {
            // Boolean fields are single bytes. Any nonzero byte reads as true, and the setter
            // writes the bool as one byte at this offset only.
            get { return *FieldAt(68) != 0; }
            set { *(bool*)FieldAt(68) = value; }
        }

        public unsafe bool ToEnableAlphaToCoverage
        {
            get { return *FieldAt(69) != 0; }
            set { *(bool*)FieldAt(69) = value; }
        }

        public unsafe bool IsGlobalIlluminationEnabled
        {
            get { return *FieldAt(70) != 0; }
            set { *(bool*)FieldAt(70) = value; }
        }

        public unsafe int SamplesPerPixel
        {
            get { return *(int*)FieldAt(72); }
            set { *(int*)FieldAt(72) = value; }
        }

        public unsafe int RaytracingDepth
        {
            get { return *(int*)FieldAt(76); }
            set { *(int*)FieldAt(76) = value; }
        }

        public unsafe bool IsShadowEnabled
        {
            get { return *FieldAt(80) != 0; }
            set { *(bool*)FieldAt(80) = value; }
        }

        public unsafe bool IsReflectionEnabled
        {
            get { return *FieldAt(81) != 0; }
            set { *(bool*)FieldAt(81) = value; }
        }

        public unsafe bool IsAntialiasingEnabled
        {
            get { return *FieldAt(82) != 0; }
            set { *(bool*)FieldAt(82) = value; }
        }

        public unsafe bool IsTransparentShadowEnabled
        {
            get { return *FieldAt(83) != 0; }
            set { *(bool*)FieldAt(83) = value; }
        }

        public unsafe bool UseEnvironmentMapBackground
        {
            get { return *FieldAt(84) != 0; }
            set { *(bool*)FieldAt(84) = value; }
        }

        public unsafe bool ToIgnoreNormalMapInRayTracing
        {
            get { return *FieldAt(85) != 0; }
            set { *(bool*)FieldAt(85) = value; }
        }

        public unsafe bool CoherentPathTracingMode
        {
            get { return *FieldAt(86) != 0; }
            set { *(bool*)FieldAt(86) = value; }
        }

        public unsafe bool AdaptiveScreenSampling
        {
            get { return *FieldAt(87) != 0; }
            set { *(bool*)FieldAt(87) = value; }
        }

        public unsafe bool AdaptiveScreenSamplingAtomic
        {
            get { return *FieldAt(88) != 0; }
            set { *(bool*)FieldAt(88) = value; }
        }

        public unsafe bool ShowSamplingTiles
        {
            get { return *FieldAt(89) != 0; }
            set { *(bool*)FieldAt(89) = value; }
        }

        public unsafe bool TwoSidedBsdfModels
        {
            get { return *FieldAt(90) != 0; }
            set { *(bool*)FieldAt(90) = value; }
        }

        public unsafe float RadianceClampingValue
        {
            get { return *(float*)FieldAt(92); }
            set { *(float*)FieldAt(92) = value; }
        }

        public unsafe bool RebuildRayTracingShaders
        {
            get { return *FieldAt(96) != 0; }
            set { *(bool*)FieldAt(96) = value; }
        }

        public unsafe int RayTracingTileSize
        {
            get { return *(int*)FieldAt(100); }
            set { *(int*)FieldAt(100) = value; }
        }

        public unsafe int NbRayTracingTiles
        {
            get { return *(int*)FieldAt(104); }
            set { *(int*)FieldAt(104) = value; }
        }

        public unsafe float CameraApertureRadius
        {
            get { return *(float*)FieldAt(108); }
            set { *(float*)FieldAt(108) = value; }
        }

        public unsafe float CameraFocalPlaneDist
        {
            get { return *(float*)FieldAt(112); }
            set { *(float*)FieldAt(112) = value; }
        }

        public unsafe Graphic3d_ToneMappingMethod ToneMappingMethod
        {
            get { return (Graphic3d_ToneMappingMethod)(*(int*)FieldAt(120)); }
            set { *(int*)FieldAt(120) = (int)value; }
        }

        public unsafe float Exposure
        {
            get { return *(float*)FieldAt(124); }
            set { *(float*)FieldAt(124) = value; }
        }

        public unsafe float WhitePoint
        {
            get { return *(float*)FieldAt(128); }
            set { *(float*)FieldAt(128) = value; }
        }

        public unsafe Graphic3d_StereoMode StereoMode
        {
            get { return (Graphic3d_StereoMode)(*(int*)FieldAt(132)); }
            set { *(int*)FieldAt(132) = (int)value; }
        }

        public unsafe float HmdFov2d
        {
            get { return *(float*)FieldAt(136); }
            set { *(float*)FieldAt(136) = value; }
        }

        /// <summary>
        /// Any int can be stored here. Anaglyph_UserDefined is 5, and nothing rejects values
        /// outside 0..5.
        /// </summary>
        public unsafe Graphic3d_RenderingParams.Anaglyph AnaglyphFilter
        {
            get { return (Graphic3d_RenderingParams.Anaglyph)(*(int*)FieldAt(140)); }
            set { *(int*)FieldAt(140) = (int)value; }
        }

        /// <summary>
        /// This field and ToMirrorComposer at 274 are single bytes separated by one byte.
        /// </summary>
        public unsafe bool ToReverseStereo
        {
            get { return *FieldAt(272) != 0; }
            set { *(bool*)FieldAt(272) = value; }
        }

        public unsafe bool ToMirrorComposer
        {
            get { return *FieldAt(274) != 0; }
            set { *(bool*)FieldAt(274) = value; }
        }

        public unsafe Graphic3d_TransformPers StatsPosition
        {
            get
            {
                // Passes the address of the embedded field rather than a copied value, so the
                // result refers to this struct's storage.
                Graphic3d_TransformPers position = Module1._ToNET((opencascade.NativeTransformPers*)FieldAt(276));
                GC.KeepAlive(this);
                return position;
            }
        }

        public unsafe Graphic3d_TransformPers ChartPosition
        {
            get
            {
                Graphic3d_TransformPers position = Module1._ToNET((opencascade.NativeTransformPers*)FieldAt(280));
                GC.KeepAlive(this);
                return position;
            }
        }

        public unsafe Graphic3d_Vec2i ChartSize
        {
            get
            {
                // Built from the address of the two-int field at offset 284.
                Graphic3d_Vec2i size = new Graphic3d_Vec2i((NativeVec2iData*)FieldAt(284));
                GC.KeepAlive(this);
                return size;
            }
        }

        public unsafe Graphic3d_AspectText3d StatsTextAspect
        {
            get
            {
                Graphic3d_AspectText3d aspect = Module1._ToNET((opencascade.NativeAspectText3d*)FieldAt(292));
                GC.KeepAlive(this);
                return aspect;
            }
        }

        public unsafe float StatsUpdateInterval
        {
            get { return *(float*)FieldAt(296); }
            set { *(float*)FieldAt(296) = value; }
        }

        public unsafe int StatsTextHeight
        {
            get { return *(int*)FieldAt(300); }
            set { *(int*)FieldAt(300) = value; }
        }

        public unsafe int StatsNbFrames
        {
            get { return *(int*)FieldAt(304); }
            set { *(int*)FieldAt(304) = value; }
        }

        public unsafe float StatsMaxChartTime
        {
            get { return *(float*)FieldAt(308); }
            set { *(float*)FieldAt(308) = value; }
        }

        /// <summary>
        /// Stored as a plain int, so a combination of PerfCounters flags round-trips unchanged.
        /// </summary>
        public unsafe Graphic3d_RenderingParams.PerfCounters CollectedStats
        {
            get { return (Graphic3d_RenderingParams.PerfCounters)(*(int*)FieldAt(312)); }
            set { *(int*)FieldAt(312) = (int)value; }
        }

        public unsafe bool ToShowStats
        {
            get { return *FieldAt(316) != 0; }
            set { *(bool*)FieldAt(316) = value; }
        }

        /// <summary>
        /// Shares offset 12 with ResolutionRatio, so setting this changes that ratio.
        /// </summary>
        public unsafe uint Resolution
        {
            get { return *(uint*)FieldAt(12); }
            set { *(uint*)FieldAt(12) = value; }
        }

        public enum Anaglyph : int
        {
            Anaglyph_RedCyan_Simple = 0,
            Anaglyph_RedCyan_Optimized = 1,
            Anaglyph_YellowBlue_Simple = 2,
            Anaglyph_YellowBlue_Optimized = 3,
            Anaglyph_GreenMagenta_Simple = 4,
            Anaglyph_UserDefined = 5,
        }

        public enum FrustumCulling : int
        {
            FrustumCulling_Off = 0,
            FrustumCulling_On = 1,
            FrustumCulling_NoUpdate = 2,
        }

        /// <summary>
        /// Bit flags meant to be combined with OR.
        /// </summary>
        public enum PerfCounters : int
        {
            PerfCounters_NONE = 0,
            PerfCounters_FrameRate = 1,
            PerfCounters_CPU = 2,
            PerfCounters_Layers = 4,
            PerfCounters_Structures = 8,
            PerfCounters_Groups = 16,
            PerfCounters_GroupArrays = 32,
            PerfCounters_Triangles = 64,
            PerfCounters_Points = 128,
            PerfCounters_Lines = 256,
            PerfCounters_EstimMem = 512,
            PerfCounters_FrameTime = 1024,
            PerfCounters_FrameTimeMax = 2048,
            PerfCounters_SkipImmediate = 4096,
            /// <summary>
            /// 15 = FrameRate | CPU | Layers | Structures (1 + 2 + 4 + 8).
            /// </summary>
            PerfCounters_Basic = 15,
            /// <summary>
            /// 1023 sets every bit from FrameRate (1) through EstimMem (512).
            /// </summary>
            PerfCounters_Extended = 1023,
            /// <summary>
            /// 4095 sets every bit through FrameTimeMax (2048) and leaves out SkipImmediate (4096).
            /// </summary>
            PerfCounters_All = 4095,
        }
    }

    public class Graphic3d_TextureEnv : Graphic3d_TextureRoot
    {
        public unsafe Graphic3d_TextureEnv(global::Graphic3d_TextureEnv* instance)
            : base((global::Graphic3d_TextureRoot*)instance)
        {
        }

        public Graphic3d_TextureEnv(NativeHandles.NativeInit.InitMode init)
            : base(init)
        {
        }

        public static unsafe Standard_Type type_descriptor
        {
            get { return Module1._ToNET(Module1.bqbf()); }
        }

        /// <summary>
        /// Resolves a native texture to the most specific registered managed subclass and falls
        /// back to a plain Graphic3d_TextureEnv wrapper. A null pointer yields null.
        /// </summary>
        public static unsafe Graphic3d_TextureEnv DownCast(global::Graphic3d_TextureEnv* val)
        {
            if (val == null)
            {
                return null;
            }
            Type baseType = typeof(Graphic3d_TextureEnv);
            // Only types recorded in classTree.subclassMap are tried, and the first subclass whose
            // DownCast returns non-null wins. The result therefore depends on that collection's
            // enumeration order.
            if (Standard_Transient.classTree.subclassMap.ContainsKey(baseType))
            {
                foreach (Type subclass in Standard_Transient.classTree.subclassMap[baseType])
                {
                    object[] args = new object[] { new IntPtr((void*)val) };
                    // Every registered subclass must expose a public static DownCast that accepts
                    // an IntPtr; otherwise InvokeMember throws instead of moving on to the next
                    // subclass.
                    object result = subclass.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, args);
                    if (result != null)
                    {
                        return (Graphic3d_TextureEnv)result;
                    }
                }
            }
            return new Graphic3d_TextureEnv(val);
        }

        public static unsafe Graphic3d_TextureEnv DownCast(IntPtr val)
        {
            // IntPtr.Zero becomes a null pointer, so this overload also returns null for it.
            return DownCast((global::Graphic3d_TextureEnv*)val.ToPointer());
        }
    }
}
