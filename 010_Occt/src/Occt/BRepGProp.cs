/*
 * Static wrappers compute linear, surface and volume properties of a shape. Each converts the
 * shape with _ToCPP and hands it, with a freshly created GProp_GProps, to one of four native
 * routines: btlw, btlv, btlu or btlt. The overloads differ only in which arguments they forward:
 * every flag the caller omits is passed as false, and the GK variants without Eps use 1E-3. The
 * Eps overloads and every GK overload return the native double, while LinearProperties and the
 * flag-only surface and volume overloads return nothing. The out parameter always receives a new
 * object, so nothing the caller held before is reused.
 */
using System.Runtime.InteropServices;
using System.Security;
using System.Xml.Serialization;

namespace Occt
{
    /// <summary>
    /// Keeps no fields; every member is static and builds its own result object per call.
    /// </summary>
    public unsafe class BRepGProp
    {
        /// <summary>
        /// With both flags false, this call matches LinearProperties(S, out p, false, false).
        /// </summary>
        public static void LinearProperties(TopoDS_Shape S, out GProp_GProps LProps)
        {
            // The new GProp_GProps is made first so its NativeInstance exists to be handed to the
            // native routine; the caller gets that same object back through the out parameter.
            LProps = new GProp_GProps();
            // Linear properties go through btlw; the SurfaceProperties overloads below use
            // btlv instead.
            Module1.btlw(Module1._ToCPP(S), LProps.NativeInstance, false, false);
        }

        public static void LinearProperties(TopoDS_Shape S, out GProp_GProps LProps, [MarshalAs(UnmanagedType.U1)] bool SkipShared)
        {
            LProps = new GProp_GProps();
            Module1.btlw(Module1._ToCPP(S), LProps.NativeInstance, SkipShared, false);
        }

        /// <summary>
        /// The two flags reach btlw in declaration order, SkipShared then UseTriangulation.
        /// </summary>
        public static void LinearProperties(TopoDS_Shape S, out GProp_GProps LProps, [MarshalAs(UnmanagedType.U1)] bool SkipShared, [MarshalAs(UnmanagedType.U1)] bool UseTriangulation)
        {
            LProps = new GProp_GProps();
            Module1.btlw(Module1._ToCPP(S), LProps.NativeInstance, SkipShared, UseTriangulation);
        }

        /// <summary>
        /// Returns whatever double btlv gives back; SProps takes part only through its native
        /// pointer.
        /// </summary>
        public static double SurfaceProperties(TopoDS_Shape S, out GProp_GProps SProps, double Eps)
        {
            SProps = new GProp_GProps();
            // Surface properties with a tolerance use btlv, not btlw, as do the flag-only
            // overloads below with different arguments.
            return Module1.btlv(Module1._ToCPP(S), SProps.NativeInstance, Eps, false);
        }

        public static double SurfaceProperties(TopoDS_Shape S, out GProp_GProps SProps, double Eps, [MarshalAs(UnmanagedType.U1)] bool SkipShared)
        {
            SProps = new GProp_GProps();
            return Module1.btlv(Module1._ToCPP(S), SProps.NativeInstance, Eps, SkipShared);
        }

        /// <summary>
        /// Returns void, so unlike the Eps overloads, any result from this btlv call is dropped.
        /// </summary>
        public static void SurfaceProperties(TopoDS_Shape S, out GProp_GProps SProps)
        {
            SProps = new GProp_GProps();
            // Calls btlv without a tolerance, so these flag-only surface overloads pass
            // SkipShared and UseTriangulation instead of Eps.
            Module1.btlv(Module1._ToCPP(S), SProps.NativeInstance, false, false);
        }

        public static void SurfaceProperties(TopoDS_Shape S, out GProp_GProps SProps, [MarshalAs(UnmanagedType.U1)] bool SkipShared)
        {
            SProps = new GProp_GProps();
            Module1.btlv(Module1._ToCPP(S), SProps.NativeInstance, SkipShared, false);
        }

        /// <summary>
        /// For example, SurfaceProperties(S, out p, true, false) reaches btlv as (shape,
        /// p.NativeInstance, true, false), the same call the one-flag overload makes with
        /// SkipShared true.
        /// </summary>
        public static void SurfaceProperties(TopoDS_Shape S, out GProp_GProps SProps, [MarshalAs(UnmanagedType.U1)] bool SkipShared, [MarshalAs(UnmanagedType.U1)] bool UseTriangulation)
        {
            SProps = new GProp_GProps();
            Module1.btlv(Module1._ToCPP(S), SProps.NativeInstance, SkipShared, UseTriangulation);
        }

        /// <summary>
        /// Eps comes third for btlu, followed by OnlyClosed and SkipShared; these tolerance
        /// overloads never forward a UseTriangulation value.
        /// </summary>
        public static double VolumeProperties(TopoDS_Shape S, out GProp_GProps VProps, double Eps)
        {
            VProps = new GProp_GProps();
            return Module1.btlu(Module1._ToCPP(S), VProps.NativeInstance, Eps, false, false);
        }

        public static double VolumeProperties(TopoDS_Shape S, out GProp_GProps VProps, double Eps, [MarshalAs(UnmanagedType.U1)] bool OnlyClosed)
        {
            VProps = new GProp_GProps();
            return Module1.btlu(Module1._ToCPP(S), VProps.NativeInstance, Eps, OnlyClosed, false);
        }

        public static double VolumeProperties(TopoDS_Shape S, out GProp_GProps VProps, double Eps, [MarshalAs(UnmanagedType.U1)] bool OnlyClosed, [MarshalAs(UnmanagedType.U1)] bool SkipShared)
        {
            VProps = new GProp_GProps();
            return Module1.btlu(Module1._ToCPP(S), VProps.NativeInstance, Eps, OnlyClosed, SkipShared);
        }

        /// <summary>
        /// Without Eps, btlu takes the flags from the third position on (OnlyClosed, SkipShared,
        /// UseTriangulation), so this call passes three falses.
        /// </summary>
        public static void VolumeProperties(TopoDS_Shape S, out GProp_GProps VProps)
        {
            VProps = new GProp_GProps();
            Module1.btlu(Module1._ToCPP(S), VProps.NativeInstance, false, false, false);
        }

        public static void VolumeProperties(TopoDS_Shape S, out GProp_GProps VProps, [MarshalAs(UnmanagedType.U1)] bool OnlyClosed)
        {
            VProps = new GProp_GProps();
            Module1.btlu(Module1._ToCPP(S), VProps.NativeInstance, OnlyClosed, false, false);
        }

        public static void VolumeProperties(TopoDS_Shape S, out GProp_GProps VProps, [MarshalAs(UnmanagedType.U1)] bool OnlyClosed, [MarshalAs(UnmanagedType.U1)] bool SkipShared)
        {
            VProps = new GProp_GProps();
            Module1.btlu(Module1._ToCPP(S), VProps.NativeInstance, OnlyClosed, SkipShared, false);
        }

        /// <summary>
        /// All three flags go through in declaration order, so (S, out p, true, false, true) calls
        /// btlu(shape, p, true, false, true).
        /// </summary>
        public static void VolumeProperties(TopoDS_Shape S, out GProp_GProps VProps, [MarshalAs(UnmanagedType.U1)] bool OnlyClosed, [MarshalAs(UnmanagedType.U1)] bool SkipShared, [MarshalAs(UnmanagedType.U1)] bool UseTriangulation)
        {
            VProps = new GProp_GProps();
            Module1.btlu(Module1._ToCPP(S), VProps.NativeInstance, OnlyClosed, SkipShared, UseTriangulation);
        }

        /// <summary>
        /// Without Eps, this plane variant passes a tolerance of 1E-3; the converted plane sits
        /// between the props pointer and the tolerance.
        /// </summary>
        public static double VolumePropertiesGK(TopoDS_Shape S, out GProp_GProps VProps, gp_Pln thePln)
        {
            VProps = new GProp_GProps();
            return Module1.btlt(Module1._ToCPP(S), VProps.NativeInstance, Module1._ToCPP(thePln), 1E-3, false, false, false, false, false);
        }

        public static double VolumePropertiesGK(TopoDS_Shape S, out GProp_GProps VProps, gp_Pln thePln, double Eps)
        {
            VProps = new GProp_GProps();
            return Module1.btlt(Module1._ToCPP(S), VProps.NativeInstance, Module1._ToCPP(thePln), Eps, false, false, false, false, false);
        }

        public static double VolumePropertiesGK(TopoDS_Shape S, out GProp_GProps VProps, gp_Pln thePln, double Eps, [MarshalAs(UnmanagedType.U1)] bool OnlyClosed)
        {
            VProps = new GProp_GProps();
            return Module1.btlt(Module1._ToCPP(S), VProps.NativeInstance, Module1._ToCPP(thePln), Eps, OnlyClosed, false, false, false, false);
        }

        public static double VolumePropertiesGK(TopoDS_Shape S, out GProp_GProps VProps, gp_Pln thePln, double Eps, [MarshalAs(UnmanagedType.U1)] bool OnlyClosed, [MarshalAs(UnmanagedType.U1)] bool IsUseSpan)
        {
            VProps = new GProp_GProps();
            return Module1.btlt(Module1._ToCPP(S), VProps.NativeInstance, Module1._ToCPP(thePln), Eps, OnlyClosed, IsUseSpan, false, false, false);
        }

        /// <summary>
        /// For example, VolumePropertiesGK(S, out p, pln, 1e-4, true, false, true) reaches btlt as
        /// (shape, p, plane, 1e-4, true, false, true, false, false), the last two being IFlag and
        /// SkipShared.
        /// </summary>
        public static double VolumePropertiesGK(TopoDS_Shape S, out GProp_GProps VProps, gp_Pln thePln, double Eps, [MarshalAs(UnmanagedType.U1)] bool OnlyClosed, [MarshalAs(UnmanagedType.U1)] bool IsUseSpan, [MarshalAs(UnmanagedType.U1)] bool CGFlag)
        {
            VProps = new GProp_GProps();
            return Module1.btlt(Module1._ToCPP(S), VProps.NativeInstance, Module1._ToCPP(thePln), Eps, OnlyClosed, IsUseSpan, CGFlag, false, false);
        }

        public static double VolumePropertiesGK(TopoDS_Shape S, out GProp_GProps VProps, gp_Pln thePln, double Eps, [MarshalAs(UnmanagedType.U1)] bool OnlyClosed, [MarshalAs(UnmanagedType.U1)] bool IsUseSpan, [MarshalAs(UnmanagedType.U1)] bool CGFlag, [MarshalAs(UnmanagedType.U1)] bool IFlag)
        {
            VProps = new GProp_GProps();
            return Module1.btlt(Module1._ToCPP(S), VProps.NativeInstance, Module1._ToCPP(thePln), Eps, OnlyClosed, IsUseSpan, CGFlag, IFlag, false);
        }

        /// <summary>
        /// This is the full plane call; every shorter plane overload equals it with the missing
        /// trailing flags set to false, and with Eps set to 1E-3 when Eps is absent.
        /// </summary>
        public static double VolumePropertiesGK(TopoDS_Shape S, out GProp_GProps VProps, gp_Pln thePln, double Eps, [MarshalAs(UnmanagedType.U1)] bool OnlyClosed, [MarshalAs(UnmanagedType.U1)] bool IsUseSpan, [MarshalAs(UnmanagedType.U1)] bool CGFlag, [MarshalAs(UnmanagedType.U1)] bool IFlag, [MarshalAs(UnmanagedType.U1)] bool SkipShared)
        {
            VProps = new GProp_GProps();
            return Module1.btlt(Module1._ToCPP(S), VProps.NativeInstance, Module1._ToCPP(thePln), Eps, OnlyClosed, IsUseSpan, CGFlag, IFlag, SkipShared);
        }

        /// <summary>
        /// The planeless variants call btlt with five flags after Eps and no plane; here Eps
        /// defaults to 1E-3, as in the plane version.
        /// </summary>
        public static double VolumePropertiesGK(TopoDS_Shape S, out GProp_GProps VProps)
        {
            VProps = new GProp_GProps();
            return Module1.btlt(Module1._ToCPP(S), VProps.NativeInstance, 1E-3, false, false, false, false, false);
        }

        public static double VolumePropertiesGK(TopoDS_Shape S, out GProp_GProps VProps, double Eps)
        {
            VProps = new GProp_GProps();
            return Module1.btlt(Module1._ToCPP(S), VProps.NativeInstance, Eps, false, false, false, false, false);
        }

        public static double VolumePropertiesGK(TopoDS_Shape S, out GProp_GProps VProps, double Eps, [MarshalAs(UnmanagedType.U1)] bool OnlyClosed)
        {
            VProps = new GProp_GProps();
            return Module1.btlt(Module1._ToCPP(S), VProps.NativeInstance, Eps, OnlyClosed, false, false, false, false);
        }

        public static double VolumePropertiesGK(TopoDS_Shape S, out GProp_GProps VProps, double Eps, [MarshalAs(UnmanagedType.U1)] bool OnlyClosed, [MarshalAs(UnmanagedType.U1)] bool IsUseSpan)
        {
            VProps = new GProp_GProps();
            return Module1.btlt(Module1._ToCPP(S), VProps.NativeInstance, Eps, OnlyClosed, IsUseSpan, false, false, false);
        }

        public static double VolumePropertiesGK(TopoDS_Shape S, out GProp_GProps VProps, double Eps, [MarshalAs(UnmanagedType.U1)] bool OnlyClosed, [MarshalAs(UnmanagedType.U1)] bool IsUseSpan, [MarshalAs(UnmanagedType.U1)] bool CGFlag)
        {
            VProps = new GProp_GProps();
            return Module1.btlt(Module1._ToCPP(S), VProps.NativeInstance, Eps, OnlyClosed, IsUseSpan, CGFlag, false, false);
        }

        public static double VolumePropertiesGK(TopoDS_Shape S, out GProp_GProps VProps, double Eps, [MarshalAs(UnmanagedType.U1)] bool OnlyClosed, [MarshalAs(UnmanagedType.U1)] bool IsUseSpan, [MarshalAs(UnmanagedType.U1)] bool CGFlag, [MarshalAs(UnmanagedType.U1)] bool IFlag)
        {
            VProps = new GProp_GProps();
            return Module1.btlt(Module1._ToCPP(S), VProps.NativeInstance, Eps, OnlyClosed, IsUseSpan, CGFlag, IFlag, false);
        }

        /// <summary>
        /// Full planeless form: the flags pass in the order OnlyClosed, IsUseSpan, CGFlag, IFlag,
        /// SkipShared, and the shorter planeless overloads fill the trailing ones with false.
        /// </summary>
        public static double VolumePropertiesGK(TopoDS_Shape S, out GProp_GProps VProps, double Eps, [MarshalAs(UnmanagedType.U1)] bool OnlyClosed, [MarshalAs(UnmanagedType.U1)] bool IsUseSpan, [MarshalAs(UnmanagedType.U1)] bool CGFlag, [MarshalAs(UnmanagedType.U1)] bool IFlag, [MarshalAs(UnmanagedType.U1)] bool SkipShared)
        {
            VProps = new GProp_GProps();
            return Module1.btlt(Module1._ToCPP(S), VProps.NativeInstance, Eps, OnlyClosed, IsUseSpan, CGFlag, IFlag, SkipShared);
        }

    }
}
