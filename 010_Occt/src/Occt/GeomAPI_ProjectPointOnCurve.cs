namespace Occt
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.ExceptionServices;

    /// <summary>
    /// <para>These    functions compute    all the projections of a given
    /// point. The distance which is used to find the projection is:</para>
    /// <para>- Either the value of the distance between the point and the
    ///  projected point.</para>
    /// <para>- Or the 2D parametric distance between the  point to project and
    ///  its projection with the parameter value in the parametric space of
    ///  the curve.</para>
    /// <para>The default is the 3D distance.</para>
    /// </summary>
    public unsafe partial class GeomAPI_ProjectPointOnCurve : global::NativeHandles.ProjectPointOnCurveWrapper
    {
        /// <summary>
        /// Returns the native instance pointer.
        /// </summary>
        /// <param name="instancePtr">Pointer to the instance.</param>
        /// <returns></returns>
        public static global::GeomAPI_ProjectPointOnCurve* To(IntPtr instancePtr)
        {
            // A zero pointer maps to null.
            if (instancePtr == IntPtr.Zero)
                return null;

            // This only reinterprets the address.
            return (global::GeomAPI_ProjectPointOnCurve*)instancePtr.ToPointer();
        }

        /// <summary>
        /// Casts the specified instance as managed object.
        /// </summary>
        /// <param name="instance">Pointer to the instance.</param>
        /// <param name="deleteOnFinalize">if set to <c>true</c> [delete on finalize].</param>
        /// <returns></returns>
        public static GeomAPI_ProjectPointOnCurve Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
        {
            // A zero handle gives null.
            if (instance == IntPtr.Zero)
                return null;

            // With deleteOnFinalize set to true, disposal destroys the native projector. Pass
            // false for one owned by other code.
            return new GeomAPI_ProjectPointOnCurve((global::GeomAPI_ProjectPointOnCurve*)instance.ToPointer(), deleteOnFinalize);
        }

        /// <summary>
        /// Casts the specified instance as managed object.
        /// </summary>
        /// <param name="instance">Pointer to the instance.</param>
        /// <returns></returns>
        public static GeomAPI_ProjectPointOnCurve Cast(IntPtr instance)
        {
            if (instance == IntPtr.Zero)
                return null;

            // Through the base constructor this wrapper owns the native projector.
            return new GeomAPI_ProjectPointOnCurve((global::GeomAPI_ProjectPointOnCurve*)instance.ToPointer());
        }

        /// <summary>
        /// The clone wraps the same pointer without owning it, so only the original wrapper
        /// deletes the native object.
        /// </summary>
        public override object Clone()
        {
            return new GeomAPI_ProjectPointOnCurve(NativeInstance, false);
        }

        /// <summary>
        /// Computes the projections of the point P on the curve Crv.
        /// <para>It is possible to have more than one projection point.
        /// For example, the orthogonic projection of the center of
        /// a circle on his axis is located on the circle.</para>
        /// <para>To get more information about the projection (distance,
        ///  parameter of projected point, etc.) use the following functions.</para>
        /// </summary>
        public void Perform(gp_Pnt @P)
        {
            global::GeomAPI_ProjectPointOnCurve* __nativeThis__ = this.NativeInstance;
            // The managed point is converted to a native point for the call.
            global::gp_Pnt* __arg0 = global::Module1._ToCPP(@P);
            // The call replaces the results of any earlier Perform on this projector.
            global::Module1.bwit(__nativeThis__, __arg0);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Returns the number of computed projection points.
        /// </summary>
        public int NbPoints
        {
            get
            {
                // Indices for Parameter and Distance run from 1 to this count. Zero means no
                // projection was found.
                int __MarshalRet__ = global::Module1.brtk(NativeInstance);
                GC.KeepAlive(this);
                return __MarshalRet__;
            }
        }

        /// <summary>
        /// Returns the parameter on the curve of the projection point
        /// corresponding to the Index argument.
        /// <para>Raises an exception if:</para>
        /// - Index &lt;= 0 or Index &gt; NbPoints or NbPoints = 0.
        /// </summary>
        public double Parameter(int @Index)
        {
            // The index goes to native code unchecked. For example, with NbPoints = 2, only 1 and
            // 2 are valid, and 0 or 3 raise natively.
            double __MarshalRet__ = global::Module1.bwir(NativeInstance, @Index);
            GC.KeepAlive(this);
            return __MarshalRet__;
        }

        /// <summary>
        /// Returns the distance between TheP and the resulting projection
        /// point represented by Index in the list of intersection points.
        /// </summary>
        public double Distance(int @Index)
        {
            // The same range rule as Parameter applies: 1 to NbPoints.
            double __MarshalRet__ = global::Module1.bwiq(NativeInstance, @Index);
            GC.KeepAlive(this);
            return __MarshalRet__;
        }

        /// <summary>
        /// Returns the parameter on the curve of the nearest projected point.
        /// Raises an exception if NbPoints = 0.
        /// </summary>
        public double LowerDistanceParameter
        {
            get
            {
                // This raises natively when NbPoints is 0, so check the count first.
                double __MarshalRet__ = global::Module1.brti(NativeInstance);
                GC.KeepAlive(this);
                return __MarshalRet__;
            }
        }

        /// <summary>
        /// Returns the distance between the projected point and the
        /// nearest projected point (which is
        /// the result of LowerDistanceParameter). Raises an exception if NbPoints = 0.
        /// </summary>
        public double LowerDistance
        {
            get
            {
                // This raises natively when NbPoints is 0.
                double __MarshalRet__ = global::Module1.brth(NativeInstance);
                GC.KeepAlive(this);
                return __MarshalRet__;
            }
        }
    }
}
