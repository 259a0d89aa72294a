namespace Occt
{
    /// <summary>
	/// Divides shape by continuity criterion
    /// </summary>
    public partial class ShapeUpgrade_ShapeDivideContinuity : ShapeUpgrade_ShapeDivide
    {
        /// <summary>
        /// Casts native instancePtr to managed instance
        /// </summary>
        public new static unsafe global::ShapeUpgrade_ShapeDivideContinuity* To(System.IntPtr instancePtr)
        {
            if (instancePtr == System.IntPtr.Zero) { return null; }

            return (global::ShapeUpgrade_ShapeDivideContinuity*)instancePtr.ToPointer();
        }

        /// <summary>
        /// Casts pointer instancePtr to managed instance
        /// </summary>
        public new static unsafe ShapeUpgrade_ShapeDivideContinuity Cast(System.IntPtr instance, bool deleteOnFinalize)
        {
            if (instance == System.IntPtr.Zero) { return null; }
            else { return new ShapeUpgrade_ShapeDivideContinuity((global::ShapeUpgrade_ShapeDivideContinuity*)instance.ToPointer(), deleteOnFinalize); }
        }

        /// <summary>
        /// Casts pointer instancePtr to managed instance
        /// </summary>
        public new static unsafe ShapeUpgrade_ShapeDivideContinuity Cast(System.IntPtr instance)
        {
            if (instance == System.IntPtr.Zero) { return null; }
            else { return new ShapeUpgrade_ShapeDivideContinuity((global::ShapeUpgrade_ShapeDivideContinuity*)instance.ToPointer()); }
        }

        /// <summary>
        /// Creates a new object of type ShapeUpgrade_ShapeDivideContinuity that references underlying native data structure
        /// </summary>
        public override unsafe object Clone() => new ShapeUpgrade_ShapeDivideContinuity(NativeInstance, false);

        /// <summary>
        /// Sets tolerance for distance between curves
        /// </summary>
        public unsafe void SetTolerance(double Tol)
        {
            // Sets the 3D distance tolerance between curves. The 2D pcurve tolerance is set
            // separately.
            Module1.cayj(NativeInstance, Tol);
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Sets tolerance for distance between pcurves
        /// </summary>
        public unsafe void SetTolerance2d(double Tol)
        {
            Module1.cayi(NativeInstance, Tol);
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Sets criterion for boundary in final shape
        /// </summary>
        public unsafe void SetBoundaryCriterion()
        {
            // The parameterless overload uses GeomAbs_C1 as its default.
            Module1.cayh(NativeInstance, (global::GeomAbs_Shape)(GeomAbs_Shape.GeomAbs_C1));
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Sets criterion for boundary in final shape
        /// </summary>
        public unsafe void SetBoundaryCriterion(GeomAbs_Shape Criterion)
        {
            Module1.cayh(NativeInstance, (global::GeomAbs_Shape)Criterion);
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Sets criterion for pcurve in final shape
        /// </summary>
        public unsafe void SetPCurveCriterion()
        {
            // The parameterless overload uses GeomAbs_C1 as its default.
            Module1.cayg(NativeInstance, (global::GeomAbs_Shape)(GeomAbs_Shape.GeomAbs_C1));
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Sets criterion for pcurve in final shape
        /// </summary>
        public unsafe void SetPCurveCriterion(GeomAbs_Shape Criterion)
        {
            Module1.cayg(NativeInstance, (global::GeomAbs_Shape)Criterion);
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Sets criterion for surface in final shape
        /// </summary>
        public unsafe void SetSurfaceCriterion()
        {
            // The parameterless overload uses GeomAbs_C1 as its default.
            Module1.cayf(NativeInstance, (global::GeomAbs_Shape)(GeomAbs_Shape.GeomAbs_C1));
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Sets criterion for surface in final shape
        /// </summary>
        public unsafe void SetSurfaceCriterion(GeomAbs_Shape Criterion)
        {
            Module1.cayf(NativeInstance, (global::GeomAbs_Shape)Criterion);
            System.GC.KeepAlive(this);
        }
    }
}
