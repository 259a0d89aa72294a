using System;
using System.Runtime.InteropServices;
using Occt;

namespace Occt
{
    /// <summary>
    /// Calculating the arcs as the walk on a Boolean surface.
    /// </summary>
    public unsafe partial class Contap_ArcFunction : math_FunctionWithDerivative
    {
        public static unsafe global::Contap_ArcFunction* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::Contap_ArcFunction*) instancePtr.ToPointer();
        }
        
        /// <summary>
        /// A zero handle gives null instead of a wrapper.
        /// </summary>
        public static unsafe Contap_ArcFunction Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            return  new Contap_ArcFunction((global::Contap_ArcFunction*)instance.ToPointer(), deleteOnFinalize);
        }
        
        /// <summary>
        /// The wrapper built here takes ownership of the pointer.
        /// </summary>
        public static unsafe Contap_ArcFunction Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero)
            {
                return null;
            }
            return  new Contap_ArcFunction((global::Contap_ArcFunction*)instance.ToPointer());
        }

        /// <summary>
        /// CloneInstance of this instance.
        /// </summary>
        public override unsafe object Clone()
        {
            return new Occt.Contap_ArcFunction(NativeInstance, false);
        }

        /// <summary>
        /// Computes the  number of  points  in the   domain
        /// definition  of  the  function.   We   use   this
        /// algorithm to determine the best start points for
        /// the research of intersection points or  roots of
        /// the( function.
        /// </summary>
        public int NbSamples
        {
            get 
            {
                // KeepAlive on the next line keeps the wrapper reachable until this native call
                // returns.
                int __ret = Module1.ArcFunctionNbSamples(NativeInstance);
                GC.KeepAlive(this);
                return __ret;
            }
        }
        
        /// <summary>
        /// Computes the  value  of the  index-th  point  of
        /// space from the i-th test-point.
        /// </summary>
        public gp_Pnt Valpoint(int Index)
        {
            // The point sequence is read at byte offset 112 inside the native object, so this
            // offset must match the native layout. Index is passed through without a range check.
            gp_Pnt __ret = Module1._ToNET(Module1.PointSequenceValue((NativePointSequence*)((IntPtr) NativeInstance + 112), Index));
            GC.KeepAlive(this);
            return __ret;
        }
        
        /// <summary>
        /// Returns the Quadric associated with the  function.
        /// </summary>
        public IntSurf_Quadric Quadric
        {
            get 
            {
                // The returned quadric wrapper uses the owning constructor around the pointer from
                // ArcFunctionQuadric.
                IntSurf_Quadric __ret = new IntSurf_Quadric(Module1.ArcFunctionQuadric(NativeInstance));
                GC.KeepAlive(this);
                return __ret;
            }
        }
        
        /// <summary>
        /// Returns the surface used to compute  the domain.
        /// </summary>
        public Adaptor3d_Surface Surface
        {
            get 
            {
                // The surface adaptor is read at byte offset 8 of the native object, which must
                // match the native layout.
                Adaptor3d_Surface __ret = Module1._ToNET((opencascade.NativeSurfaceAdaptor*)((IntPtr) NativeInstance + 8));
                GC.KeepAlive(this);
                return __ret;
            }
        }
        
        /// <summary>
        /// Returns the last computed point on the arc.
        /// </summary>
        public gp_Pnt LastComputedPoint
        {
            get 
            {
                // The last point is read at byte offset 88 of the native object, and the
                // conversion reads whatever point is stored there.
                gp_Pnt __ret = Module1._ToNET((global::gp_Pnt*)((IntPtr) NativeInstance + 88), false);
                GC.KeepAlive(this);
                return __ret;
            }
        }
    }
}
