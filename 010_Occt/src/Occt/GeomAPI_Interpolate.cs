/*
 * Wraps a native interpolation object that produces a B-spline curve. The optional Load calls set
 * end tangents, Perform runs the computation, and IsDone and Curve report its result, so they are
 * read after Perform. Ownership comes through InterpolateOwner, whose DeleteInstance frees the
 * native object when an owning wrapper is disposed or finalized.
 */
using System;

namespace Occt
{
    public partial class GeomAPI_Interpolate : NativeHandles.InterpolateOwner
    {
        public static unsafe new global::GeomAPI_Interpolate* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
                return null;
            return (global::GeomAPI_Interpolate*)instancePtr.ToPointer();
        }

        public static unsafe new Occt.GeomAPI_Interpolate Cast(IntPtr instance, bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero) return null; var __retval = new Occt.GeomAPI_Interpolate((global::GeomAPI_Interpolate*)instance.ToPointer(), deleteOnFinalize); return __retval;
        }

        public static unsafe new Occt.GeomAPI_Interpolate Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero) return null; var __retval = new Occt.GeomAPI_Interpolate((global::GeomAPI_Interpolate*)instance.ToPointer()); return __retval;
        }

        public override unsafe object Clone()
        {
            // The clone views the same interpolator without owning it, so disposing the clone does
            // not delete it.
            var ctor_retval = new Occt.GeomAPI_Interpolate(NativeInstance, false);
            return ctor_retval;
        }

        public unsafe void Load(Occt.gp_Vec InitialTangent, Occt.gp_Vec FinalTangent)
        {
            // This overload fixes Scale to true and otherwise forwards to the same native call as
            // the three-argument Load.
            bool Scale = true;
            var __InitialTangentMarshalToNative = Module1._ToCPP(InitialTangent);
            var __FinalTangentMarshalToNative = Module1._ToCPP(FinalTangent);
            Module1.bwid(NativeInstance, __InitialTangentMarshalToNative, __FinalTangentMarshalToNative, Scale);
            GC.KeepAlive(this);
        }

        public unsafe void Load(Occt.gp_Vec InitialTangent, Occt.gp_Vec FinalTangent, bool Scale)
        {
            var __InitialTangentMarshalToNative = Module1._ToCPP(InitialTangent);
            var __FinalTangentMarshalToNative = Module1._ToCPP(FinalTangent);
            Module1.bwid(NativeInstance, __InitialTangentMarshalToNative, __FinalTangentMarshalToNative, Scale);
            GC.KeepAlive(this);
        }

        public unsafe void Perform()
        {
            Module1.bwic(NativeInstance);
            GC.KeepAlive(this);
        }

        public unsafe Occt.Geom_BSplineCurve Curve
        {
            get
            {
                // Module1._ToNET converts the native curve handle into a managed
                // Geom_BSplineCurve.
                var __ret = Module1._ToNET(Module1.bwif(NativeInstance));
                GC.KeepAlive(this);
                return __ret;
            }
        }

        public unsafe bool IsDone
        {
            get
            {
                var __ret = Module1.bwie(NativeInstance);
                GC.KeepAlive(this);
                return __ret;
            }
        }
    }
}
