/*
 * Exposes a native rendering-parameters object and a native environment texture to managed code.
 * Graphic3d_RenderingParams does no marshalling: each property reads or writes the native memory
 * directly at a fixed byte offset from NativeInstance through FieldAt, then calls GC.KeepAlive so
 * the wrapper stays reachable until the raw access is done. Getters and setters therefore act on
 * the live native object, and writes take effect there at once. Graphic3d_TextureEnv.DownCast
 * turns a native pointer into the most specific registered managed subclass. It asks each subclass
 * through reflection first and falls back to a plain Graphic3d_TextureEnv.
 */
using System;
using System.Reflection;

namespace Occt
{
    public partial class Graphic3d_RenderingParams : NativeHandles.RenderingParamsBase
    {
        /// <summary>
        /// Holds 72, the same divisor that ResolutionRatio applies as a literal to Resolution.
        /// </summary>
        public static uint THE_DEFAULT_RESOLUTION = 72u;
        public static int THE_DEFAULT_DEPTH = 3;

        /// <summary>
        /// Reinterprets an address as a typed native pointer without checking it; only IntPtr.Zero
        /// is mapped specially, to a null pointer.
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
        /// Wraps an existing native object and passes deleteOnFinalize to the constructor along
        /// with it; a zero address yields null rather than a wrapper over nothing.
        /// </summary>
        public static unsafe Graphic3d_RenderingParams Cast(IntPtr instance, bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            return new Graphic3d_RenderingParams((global::Graphic3d_RenderingParams*)instance.ToPointer(), deleteOnFinalize);
        }

        /// <summary>
        /// Same as the two-argument Cast, but leaves the ownership choice to the single-argument
        /// constructor.
        /// </summary>
        public static unsafe Graphic3d_RenderingParams Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            return new Graphic3d_RenderingParams((global::Graphic3d_RenderingParams*)instance.ToPointer());
        }

        /// <summary>
        /// Produces a second wrapper over the same NativeInstance pointer, not a copy of the native
        /// data, with false in the position that Cast names deleteOnFinalize. Writes through either
        /// wrapper are therefore seen by both.
        /// </summary>
        public override unsafe object Clone()
        {
            return new Graphic3d_RenderingParams(NativeInstance, false);
        }

        /// <summary>
        /// Offsets are byte offsets into the native object's memory layout and must match it
        /// exactly; the pointer arithmetic does no bounds or type checking.
        /// </summary>
        private unsafe byte* FieldAt(int offset)
        {
            return (byte*)(void*)NativeInstance + offset;
        }

        public unsafe float ResolutionRatio
        {
            get
            {
                // Reads the same uint as Resolution (offset 12) and scales it against 72, so a
                // Resolution of 144 gives 2.0 and 72 gives 1.0. Read-only: change Resolution to
                // alter it.
                float ratio = (float)*(uint*)FieldAt(12) / 72f;
                // Keeps the wrapper reachable until after the raw read, so it cannot be collected
                // and finalized while its native pointer is still in use.
                GC.KeepAlive(this);
                return ratio;
            }
        }

        public unsafe Graphic3d_RenderingMode Method
        {
            // Enum-typed properties store their value as a 32-bit int in native memory; the cast
            // does not check it, so a stored value with no named member comes back as that raw
            // number.
            get { Graphic3d_RenderingMode result = (Graphic3d_RenderingMode)(*(int*)FieldAt(0)); GC.KeepAlive(this); return result; }
            set { *(int*)FieldAt(0) = (int)value; GC.KeepAlive(this); }
        }

        public unsafe Graphic3d_RenderTransparentMethod TransparencyMethod
        {
            get { Graphic3d_RenderTransparentMethod result = (Graphic3d_RenderTransparentMethod)(*(int*)FieldAt(8)); GC.KeepAlive(this); return result; }
            set { *(int*)FieldAt(8) = (int)value; GC.KeepAlive(this); }
        }

        public unsafe float LineFeather
        {
            get { float result = *(float*)FieldAt(20); GC.KeepAlive(this); return result; }
            set { *(float*)FieldAt(20) = value; GC.KeepAlive(this); }
        }

        public unsafe int PbrEnvPow2Size
        {
            get { int result = *(int*)FieldAt(24); GC.KeepAlive(this); return result; }
            set { *(int*)FieldAt(24) = value; GC.KeepAlive(this); }
        }

        public unsafe int PbrEnvSpecMapNbLevels
        {
            get { int result = *(int*)FieldAt(28); GC.KeepAlive(this); return result; }
            set { *(int*)FieldAt(28) = value; GC.KeepAlive(this); }
        }

        public unsafe int PbrEnvBakingDiffNbSamples
        {
            get { int result = *(int*)FieldAt(32); GC.KeepAlive(this); return result; }
            set { *(int*)FieldAt(32) = value; GC.KeepAlive(this); }
        }

        public unsafe int PbrEnvBakingSpecNbSamples
        {
            get { int result = *(int*)FieldAt(36); GC.KeepAlive(this); return result; }
            set { *(int*)FieldAt(36) = value; GC.KeepAlive(this); }
        }

        public unsafe float PbrEnvBakingProbability
        {
            get { float result = *(float*)FieldAt(40); GC.KeepAlive(this); return result; }
            set { *(float*)FieldAt(40) = value; GC.KeepAlive(this); }
        }

        public unsafe float OitDepthFactor
        {
            get { float result = *(float*)FieldAt(44); GC.KeepAlive(this); return result; }
            set { *(float*)FieldAt(44) = value; GC.KeepAlive(this); }
        }

        public unsafe int NbMsaaSamples
        {
            get { int result = *(int*)FieldAt(52); GC.KeepAlive(this); return result; }
            set { *(int*)FieldAt(52) = value; GC.KeepAlive(this); }
        }

        public unsafe float RenderResolutionScale
        {
            get { float result = *(float*)FieldAt(56); GC.KeepAlive(this); return result; }
            set { *(float*)FieldAt(56) = value; GC.KeepAlive(this); }
        }

        /// <summary>
        /// Boolean getters read one byte and treat any nonzero value as true; setters write the
        /// managed bool back into that single byte.
        /// </summary>
        public unsafe bool ToEnableDepthPrepass
        {
            get { bool result = *FieldAt(68) != 0; GC.KeepAlive(this); return result; }
            set { *(bool*)FieldAt(68) = value; GC.KeepAlive(this); }
        }

        public unsafe bool ToEnableAlphaToCoverage
        {
            get { bool result = *FieldAt(69) != 0; GC.KeepAlive(this); return result; }
            set { *(bool*)FieldAt(69) = value; GC.KeepAlive(this); }
        }

        public unsafe bool IsGlobalIlluminationEnabled
        {
            get { bool result = *FieldAt(70) != 0; GC.KeepAlive(this); return result; }
            set { *(bool*)FieldAt(70) = value; GC.KeepAlive(this); }
        }

        public unsafe int SamplesPerPixel
        {
            get { int result = *(int*)FieldAt(72); GC.KeepAlive(this); return result; }
            set { *(int*)FieldAt(72) = value; GC.KeepAlive(this); }
        }

        public unsafe int RaytracingDepth
        {
            get { int result = *(int*)FieldAt(76); GC.KeepAlive(this); return result; }
            set { *(int*)FieldAt(76) = value; GC.KeepAlive(this); }
        }

        public unsafe bool IsShadowEnabled
        {
            get { bool result = *FieldAt(80) != 0; GC.KeepAlive(this); return result; }
            set { *(bool*)FieldAt(80) = value; GC.KeepAlive(this); }
        }

        public unsafe bool IsReflectionEnabled
        {
            get { bool result = *FieldAt(81) != 0; GC.KeepAlive(this); return result; }
            set { *(bool*)FieldAt(81) = value; GC.KeepAlive(this); }
        }

        public unsafe bool IsAntialiasingEnabled
        {
            get { bool result = *FieldAt(82) != 0; GC.KeepAlive(this); return result; }
            set { *(bool*)FieldAt(82) = value; GC.KeepAlive(this); }
        }

        public unsafe bool IsTransparentShadowEnabled
        {
            get { bool result = *FieldAt(83) != 0; GC.KeepAlive(this); return result; }
            set { *(bool*)FieldAt(83) = value; GC.KeepAlive(this); }
        }

        public unsafe bool UseEnvironmentMapBackground
        {
            get { bool result = *FieldAt(84) != 0; GC.KeepAlive(this); return result; }
            set { *(bool*)FieldAt(84) = value; GC.KeepAlive(this); }
        }

        public unsafe bool ToIgnoreNormalMapInRayTracing
        {
            get { bool result = *FieldAt(85) != 0; GC.KeepAlive(this); return result; }
            set { *(bool*)FieldAt(85) = value; GC.KeepAlive(this); }
        }

        public unsafe bool CoherentPathTracingMode
        {
            get { bool result = *FieldAt(86) != 0; GC.KeepAlive(this); return result; }
            set { *(bool*)FieldAt(86) = value; GC.KeepAlive(this); }
        }

        public unsafe bool AdaptiveScreenSampling
        {
            get { bool result = *FieldAt(87) != 0; GC.KeepAlive(this); return result; }
            set { *(bool*)FieldAt(87) = value; GC.KeepAlive(this); }
        }

        public unsafe bool AdaptiveScreenSamplingAtomic
        {
            get { bool result = *FieldAt(88) != 0; GC.KeepAlive(this); return result; }
            set { *(bool*)FieldAt(88) = value; GC.KeepAlive(this); }
        }

        public unsafe bool ShowSamplingTiles
        {
            get { bool result = *FieldAt(89) != 0; GC.KeepAlive(this); return result; }
            set { *(bool*)FieldAt(89) = value; GC.KeepAlive(this); }
        }

        public unsafe bool TwoSidedBsdfModels
        {
            get { bool result = *FieldAt(90) != 0; GC.KeepAlive(this); return result; }
            set { *(bool*)FieldAt(90) = value; GC.KeepAlive(this); }
        }

        /// <summary>
        /// Float properties are plain 32-bit reads and writes; no range checking is done on either
        /// side.
        /// </summary>
        public unsafe float RadianceClampingValue
        {
            get { float result = *(float*)FieldAt(92); GC.KeepAlive(this); return result; }
            set { *(float*)FieldAt(92) = value; GC.KeepAlive(this); }
        }

        public unsafe bool RebuildRayTracingShaders
        {
            get { bool result = *FieldAt(96) != 0; GC.KeepAlive(this); return result; }
            set { *(bool*)FieldAt(96) = value; GC.KeepAlive(this); }
        }

        public unsafe int RayTracingTileSize
        {
            get { int result = *(int*)FieldAt(100); GC.KeepAlive(this); return result; }
            set { *(int*)FieldAt(100) = value; GC.KeepAlive(this); }
        }

        public unsafe int NbRayTracingTiles
        {
            get { int result = *(int*)FieldAt(104); GC.KeepAlive(this); return result; }
            set { *(int*)FieldAt(104) = value; GC.KeepAlive(this); }
        }

        public unsafe float CameraApertureRadius
        {
            get { float result = *(float*)FieldAt(108); GC.KeepAlive(this); return result; }
            set { *(float*)FieldAt(108) = value; GC.KeepAlive(this); }
        }

        public unsafe float CameraFocalPlaneDist
        {
            get { float result = *(float*)FieldAt(112); GC.KeepAlive(this); return result; }
            set { *(float*)FieldAt(112) = value; GC.KeepAlive(this); }
        }

        public unsafe Graphic3d_ToneMappingMethod ToneMappingMethod
        {
            get { Graphic3d_ToneMappingMethod result = (Graphic3d_ToneMappingMethod)(*(int*)FieldAt(120)); GC.KeepAlive(this); return result; }
            set { *(int*)FieldAt(120) = (int)value; GC.KeepAlive(this); }
        }

        public unsafe float Exposure
        {
            get { float result = *(float*)FieldAt(124); GC.KeepAlive(this); return result; }
            set { *(float*)FieldAt(124) = value; GC.KeepAlive(this); }
        }

        public unsafe float WhitePoint
        {
            get { float result = *(float*)FieldAt(128); GC.KeepAlive(this); return result; }
            set { *(float*)FieldAt(128) = value; GC.KeepAlive(this); }
        }

        public unsafe Graphic3d_StereoMode StereoMode
        {
            get { Graphic3d_StereoMode result = (Graphic3d_StereoMode)(*(int*)FieldAt(132)); GC.KeepAlive(this); return result; }
            set { *(int*)FieldAt(132) = (int)value; GC.KeepAlive(this); }
        }

        public unsafe float HmdFov2d
        {
            get { float result = *(float*)FieldAt(136); GC.KeepAlive(this); return result; }
            set { *(float*)FieldAt(136) = value; GC.KeepAlive(this); }
        }

        /// <summary>
        /// Stored as an int at offset 140; values 0 to 5 correspond to the members of the nested
        /// Anaglyph enum.
        /// </summary>
        public unsafe Graphic3d_RenderingParams.Anaglyph AnaglyphFilter
        {
            get { Graphic3d_RenderingParams.Anaglyph result = (Graphic3d_RenderingParams.Anaglyph)(*(int*)FieldAt(140)); GC.KeepAlive(this); return result; }
            set { *(int*)FieldAt(140) = (int)value; GC.KeepAlive(this); }
        }

        /// <summary>
        /// Sits at offset 272, well past AnaglyphFilter at 140; the bytes in between are not
        /// exposed by any property here.
        /// </summary>
        public unsafe bool ToReverseStereo
        {
            get { bool result = *FieldAt(272) != 0; GC.KeepAlive(this); return result; }
            set { *(bool*)FieldAt(272) = value; GC.KeepAlive(this); }
        }

        public unsafe bool ToMirrorComposer
        {
            get { bool result = *FieldAt(274) != 0; GC.KeepAlive(this); return result; }
            set { *(bool*)FieldAt(274) = value; GC.KeepAlive(this); }
        }

        /// <summary>
        /// Has no setter; it hands the address at offset 276 to Module1._ToNET as a native
        /// transform-persistence pointer and returns whatever managed object that produces.
        /// </summary>
        public unsafe Graphic3d_TransformPers StatsPosition
        {
            get
            {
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

        /// <summary>
        /// Wraps the address of the two ints at offset 284 rather than reading them here. What the
        /// vector does with that address is decided by its constructor.
        /// </summary>
        public unsafe Graphic3d_Vec2i ChartSize
        {
            get
            {
                Graphic3d_Vec2i size = new Graphic3d_Vec2i((NativeVec2iData*)FieldAt(284));
                GC.KeepAlive(this);
                return size;
            }
        }

        /// <summary>
        /// Converts the native text aspect at offset 292 through Module1._ToNET. Like the other
        /// object-valued properties it is read-only.
        /// </summary>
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
            get { float result = *(float*)FieldAt(296); GC.KeepAlive(this); return result; }
            set { *(float*)FieldAt(296) = value; GC.KeepAlive(this); }
        }

        public unsafe int StatsTextHeight
        {
            get { int result = *(int*)FieldAt(300); GC.KeepAlive(this); return result; }
            set { *(int*)FieldAt(300) = value; GC.KeepAlive(this); }
        }

        public unsafe int StatsNbFrames
        {
            get { int result = *(int*)FieldAt(304); GC.KeepAlive(this); return result; }
            set { *(int*)FieldAt(304) = value; GC.KeepAlive(this); }
        }

        public unsafe float StatsMaxChartTime
        {
            get { float result = *(float*)FieldAt(308); GC.KeepAlive(this); return result; }
            set { *(float*)FieldAt(308) = value; GC.KeepAlive(this); }
        }

        /// <summary>
        /// Holds a bit combination of PerfCounters values as one int, for example FrameRate plus
        /// Triangles stored as 1 + 64 = 65.
        /// </summary>
        public unsafe Graphic3d_RenderingParams.PerfCounters CollectedStats
        {
            get { Graphic3d_RenderingParams.PerfCounters result = (Graphic3d_RenderingParams.PerfCounters)(*(int*)FieldAt(312)); GC.KeepAlive(this); return result; }
            set { *(int*)FieldAt(312) = (int)value; GC.KeepAlive(this); }
        }

        public unsafe bool ToShowStats
        {
            get { bool result = *FieldAt(316) != 0; GC.KeepAlive(this); return result; }
            set { *(bool*)FieldAt(316) = value; GC.KeepAlive(this); }
        }

        /// <summary>
        /// Writable view of the same uint that ResolutionRatio reads.
        /// </summary>
        public unsafe uint Resolution
        {
            get { uint result = *(uint*)FieldAt(12); GC.KeepAlive(this); return result; }
            set { *(uint*)FieldAt(12) = value; GC.KeepAlive(this); }
        }

        /// <summary>
        /// Anaglyph filter choices; the numeric values are what AnaglyphFilter stores at offset
        /// 140.
        /// </summary>
        public enum Anaglyph : int
        {
            Anaglyph_RedCyan_Simple = 0,
            Anaglyph_RedCyan_Optimized = 1,
            Anaglyph_YellowBlue_Simple = 2,
            Anaglyph_YellowBlue_Optimized = 3,
            Anaglyph_GreenMagenta_Simple = 4,
            Anaglyph_UserDefined = 5,
        }

        /// <summary>
        /// No property here reads or writes this enum.
        /// </summary>
        public enum FrustumCulling : int
        {
            FrustumCulling_Off = 0,
            FrustumCulling_On = 1,
            FrustumCulling_NoUpdate = 2,
        }

        /// <summary>
        /// Each single counter is a distinct power of two so that counters can be combined with
        /// bitwise OR in CollectedStats.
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
            /// Equals 1 + 2 + 4 + 8, so Basic covers FrameRate, CPU, Layers and Structures.
            /// </summary>
            PerfCounters_Basic = 15,
            /// <summary>
            /// Equals 2^10 - 1, covering every counter from FrameRate (1) through EstimMem (512).
            /// </summary>
            PerfCounters_Extended = 1023,
            /// <summary>
            /// Equals 2^12 - 1, covering every counter up to FrameTimeMax (2048); SkipImmediate
            /// (4096) is bit 12 and lies outside it.
            /// </summary>
            PerfCounters_All = 4095,
        }
    }

    /// <summary>
    /// Managed wrapper for a native environment texture, built on Graphic3d_TextureRoot.
    /// </summary>
    public class Graphic3d_TextureEnv : Graphic3d_TextureRoot
    {
        /// <summary>
        /// Wraps an existing native object by passing it to the base class as a
        /// Graphic3d_TextureRoot pointer.
        /// </summary>
        public unsafe Graphic3d_TextureEnv(global::Graphic3d_TextureEnv* instance)
            : base((global::Graphic3d_TextureRoot*)instance)
        {
        }

        /// <summary>
        /// Forwards the initialization mode to the base class unchanged.
        /// </summary>
        public Graphic3d_TextureEnv(NativeHandles.NativeInit.InitMode init)
            : base(init)
        {
        }

        /// <summary>
        /// Calls Module1.bqbf and converts its result with Module1._ToNET on every access.
        /// </summary>
        public static unsafe Standard_Type type_descriptor
        {
            get { return Module1._ToNET(Module1.bqbf()); }
        }

        /// <summary>
        /// A null pointer gives null; any other pointer always yields a wrapper, either from a
        /// subclass or a plain Graphic3d_TextureEnv.
        /// </summary>
        public static unsafe Graphic3d_TextureEnv DownCast(global::Graphic3d_TextureEnv* val)
        {
            if (val == null)
            {
                return null;
            }
            // Subclasses are found only through Standard_Transient.classTree.subclassMap, so a
            // subclass missing from that map is never tried.
            Type baseType = typeof(Graphic3d_TextureEnv);
            if (Standard_Transient.classTree.subclassMap.ContainsKey(baseType))
            {
                foreach (Type subclass in Standard_Transient.classTree.subclassMap[baseType])
                {
                    object[] args = new object[] { new IntPtr((void*)val) };
                    // Calls each subclass's public static DownCast with the pointer boxed as an
                    // IntPtr. A subclass lacking such a method makes InvokeMember throw
                    // MissingMethodException, which is not caught here.
                    object result = subclass.InvokeMember("DownCast", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, args);
                    // The first subclass to return non-null wins, so the result depends on the
                    // enumeration order of the subclass collection.
                    if (result != null)
                    {
                        return (Graphic3d_TextureEnv)result;
                    }
                }
            }
            // Reached when no subclass claims the pointer or none are registered, giving the base
            // wrapper type.
            return new Graphic3d_TextureEnv(val);
        }

        /// <summary>
        /// IntPtr.Zero becomes a null pointer and so returns null through the pointer overload.
        /// </summary>
        public static unsafe Graphic3d_TextureEnv DownCast(IntPtr val)
        {
            return DownCast((global::Graphic3d_TextureEnv*)val.ToPointer());
        }
    }
}
