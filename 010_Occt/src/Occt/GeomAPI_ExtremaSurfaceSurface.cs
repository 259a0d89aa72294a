/*
 * Exposes a native surface-to-surface extrema object to .NET code. The static To and Cast helpers
 * turn an IntPtr into a raw pointer or a wrapper, returning null for IntPtr.Zero. Each query
 * passes NativeInstance to a Module1 entry point and returns its result either as a value or
 * through gp_Pnt objects that native code fills. GC.KeepAlive after every native call keeps the
 * wrapper reachable until the call returns, so the finalizer cannot delete the native object
 * mid-call.
 */
using System;

namespace Occt
{
    public partial class GeomAPI_ExtremaSurfaceSurface : NativeHandles.SurfaceExtremaHandle
    {
        public static unsafe new global::GeomAPI_ExtremaSurfaceSurface* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
                return null;
            return (global::GeomAPI_ExtremaSurfaceSurface*)instancePtr.ToPointer();
        }

        /// <summary>
        /// IntPtr.Zero gives null instead of a wrapper around a null pointer; otherwise
        /// deleteOnFinalize decides ownership.
        /// </summary>
        public static unsafe new Occt.GeomAPI_ExtremaSurfaceSurface Cast(IntPtr instance, bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero) return null; var __retval = new Occt.GeomAPI_ExtremaSurfaceSurface((global::GeomAPI_ExtremaSurfaceSurface*)instance.ToPointer(), deleteOnFinalize); return __retval;
        }

        public static unsafe new Occt.GeomAPI_ExtremaSurfaceSurface Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero) return null; var __retval = new Occt.GeomAPI_ExtremaSurfaceSurface((global::GeomAPI_ExtremaSurfaceSurface*)instance.ToPointer()); return __retval;
        }

        public override unsafe object Clone()
        {
            // The copy shares the native object without owning it, so disposing the clone leaves
            // the original usable.
            var ctor_retval = new Occt.GeomAPI_ExtremaSurfaceSurface(NativeInstance, false);
            return ctor_retval;
        }

        public unsafe int NbExtrema
        {
            get
            {
                var __ret = Module1.bwhq(NativeInstance);
                GC.KeepAlive(this);
                return __ret;
            }
        }

        /// <summary>
        /// P1 and P2 are created here and then passed to native code, which fills them through
        /// their own native points.
        /// </summary>
        public unsafe void Points(int Index, out Occt.gp_Pnt P1, out Occt.gp_Pnt P2)
        {
            P1 = new Occt.gp_Pnt();
            P2 = new Occt.gp_Pnt();
            var __P1MarshalToNative = Module1._ToCPP(P1);
            var __P2MarshalToNative = Module1._ToCPP(P2);
            Module1.bwhn(NativeInstance, Index, __P1MarshalToNative, __P2MarshalToNative);
            GC.KeepAlive(this);
        }

        public unsafe double Distance(int Index)
        {
            var __ret = Module1.bwhl(NativeInstance, Index);
            GC.KeepAlive(this);
            return __ret;
        }

        public unsafe void NearestPoints(out Occt.gp_Pnt P1, out Occt.gp_Pnt P2)
        {
            // As in Points, fresh gp_Pnt objects are marshaled so that native code can write the
            // nearest pair into them.
            P1 = new Occt.gp_Pnt();
            P2 = new Occt.gp_Pnt();
            var __P1MarshalToNative = Module1._ToCPP(P1);
            var __P2MarshalToNative = Module1._ToCPP(P2);
            Module1.bwhk(NativeInstance, __P1MarshalToNative, __P2MarshalToNative);
            GC.KeepAlive(this);
        }

        public unsafe double LowerDistance
        {
            get
            {
                var __ret = Module1.bwhp(NativeInstance);
                GC.KeepAlive(this);
                return __ret;
            }
        }

        public unsafe Extrema_ExtSS Extrema
        {
            get
            {
                // A non-owning view of the Extrema_ExtSS stored 8 bytes into the native object; it
                // is only valid while that object lives.
                var __ret = new Occt.Extrema_ExtSS((global::Extrema_ExtSS*)((byte*)NativeInstance + 8), false);
                GC.KeepAlive(this);
                return __ret;
            }
        }
    }
}
