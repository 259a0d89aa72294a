namespace Occt
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.ExceptionServices;

    /// <summary>
    /// <para>This class  describes functions  for projecting  a point   onto
    /// a surface.  The distance for the projection can be  computed on 3D
    /// or on 2D. This means that the distance for the projection is:</para>
    /// <para>- Either the value of the distance between the point and the
    ///  projected point.</para>
    /// <para>- Or the value of the distance between the projection of the point
    ///  in the parametric space  of the surface and the projected point
    ///  in the parametric space of the surface.</para>
    /// <para>The default is 3D distance.</para>
    /// <para>A surface can be  indexed with U  or V if  the  surface is a
    ///  surface of revolution:</para>
    /// <para>- Lines with a constant V are isoparametric lines  indexed with U.</para>
    /// <para>- Lines with a constant U are isoparametric lines  indexed with
    ///  V.</para>
    /// </summary>
    public unsafe partial class GeomAPI_ProjectPointOnSurf : global::NativeHandles.ProjectPointOnSurfWrapper
    {
        /// <summary>
        /// Returns the native instance pointer.
        /// </summary>
        /// <param name="instancePtr">Pointer to the instance.</param>
        /// <returns></returns>
        public static global::GeomAPI_ProjectPointOnSurf* To(IntPtr instancePtr)
        {
            // A zero pointer maps to null.
            if (instancePtr == IntPtr.Zero)
                return null;

            // This is a plain reinterpretation with no check of the native type.
            return (global::GeomAPI_ProjectPointOnSurf*)instancePtr.ToPointer();
        }

        /// <summary>
        /// Casts the specified instance as managed object.
        /// </summary>
        /// <param name="instance">Pointer to the instance.</param>
        /// <param name="deleteOnFinalize">if set to <c>true</c> [delete on finalize].</param>
        /// <returns></returns>
        public static GeomAPI_ProjectPointOnSurf Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
        {
            // A zero handle gives null instead of an empty wrapper.
            if (instance == IntPtr.Zero)
                return null;

            // With deleteOnFinalize set to true, disposal destroys the native projector. Use false
            // when the projector is owned by other code.
            return new GeomAPI_ProjectPointOnSurf((global::GeomAPI_ProjectPointOnSurf*)instance.ToPointer(), deleteOnFinalize);
        }

        /// <summary>
        /// Casts the specified instance as managed object.
        /// </summary>
        /// <param name="instance">Pointer to the instance.</param>
        /// <returns></returns>
        public static GeomAPI_ProjectPointOnSurf Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero)
                return null;

            // Through the base constructor this wrapper owns the projector and destroys it when
            // released.
            return new GeomAPI_ProjectPointOnSurf((global::GeomAPI_ProjectPointOnSurf*)instance.ToPointer());
        }

        /// <summary>
        /// Sets algorithm for the extrema search
        /// @param theAlgo the algorithm (Grad or Tree)
        /// </summary>
        public void SetExtremaAlgo(Extrema_ExtAlgo @theAlgo)
        {
            // The embedded point-surface extremum object sits at byte offset 8 of the projector
            // and is changed in place. This depends on that native layout.
            global::Module1.bsvc((global::Extrema_ExtPS*)((byte*)NativeInstance + 8), (global::Extrema_ExtAlgo)@theAlgo);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Sets type of extrema flag.
        /// @param theExtFlag the type (Min, Max or MinMax)
        /// </summary>
        public void SetExtremaFlag(Extrema_ExtFlag @theExtFlag)
        {
            // The flag goes to the same embedded extremum object at offset 8. That object is not
            // wrapped separately, so its lifetime is the projector's.
            global::Module1.bsvd((global::Extrema_ExtPS*)((byte*)NativeInstance + 8), (global::Extrema_ExtFlag)@theExtFlag);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Computes the projections of point on the surface.
        /// <para>It is possible to have more than one extremum.
        /// For example, the orthogonal projections of P on circle which axis is the sam e as circle is located onitself.
        /// To get more information about projection (distance, etc.)</para>
        /// </summary>
        public void Perform(gp_Pnt @P)
        {
            global::GeomAPI_ProjectPointOnSurf* __nativeThis__ = this.NativeInstance;
            // The managed point is converted to a native point before the call.
            global::gp_Pnt* __arg0 = global::Module1._ToCPP(@P);
            // The call recomputes the results on this projector. Later reads of NbPoints, Distance
            // and LowerDistance reflect this point.
            global::Module1.bwiz(__nativeThis__, __arg0);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// True if computations were successfully done.
        /// </summary>
        public bool IsDone
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Check this before reading distances, because the result accessors describe the
                // last Perform call.
                bool __MarshalRet__ = global::Module1.brto(NativeInstance);
                GC.KeepAlive(this);
                return __MarshalRet__;
            }
        }

        /// <summary>
        /// Returns the number of extrema.
        /// </summary>
        public int NbPoints
        {
            get
            {
                // Valid Index values for Distance run from 1 to this count. The indexing starts at
                // 1, as the curve projector's Parameter comment states.
                int __MarshalRet__ = global::Module1.brtn(NativeInstance);
                GC.KeepAlive(this);
                return __MarshalRet__;
            }
        }

        /// <summary>
        /// Returns the distance  between the point and the resulting projection points
        /// of the projection (of the point) represented by Index
        /// in the list of intersection points.
        /// </summary>
        public double Distance(int @Index)
        {
            // The index goes to native code unchecked. Whether a value outside the valid range
            // raises an error is decided natively.
            double __MarshalRet__ = global::Module1.bwiw(NativeInstance, @Index);
            GC.KeepAlive(this);
            return __MarshalRet__;
        }

        /// <summary>
        /// Returns the distance between TheP and the resulting projection
        /// corresponding to the lower distance found.
        /// Raises an exception if IsDone returns False.
        /// </summary>
        public double LowerDistance
        {
            get
            {
                // As the summary says, this raises natively when IsDone is false, so test IsDone
                // first.
                double __MarshalRet__ = global::Module1.brtl(NativeInstance);
                GC.KeepAlive(this);
                return __MarshalRet__;
            }
        }
    }
}
