using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace Occt
{
    /// <summary>
    /// Creation of 2D curves (Geom2d_BsplineCurve) passing through an array or sequence of points with possibility of fixing tangents at the ends of resulting BSplines.
    /// Warning
    /// <para>A 3D curve can be approximated by a BSpline curve which is not C1: in this case, the B-Spline approximation is done on the projection of the 3D curve on the plane XOY, parameters are kept. So the resulting C2D may not be C0.</para> 
    /// </summary>
    public partial class Geom2dAPI_PointsToBSpline : NativeHandles.PointsToBSplineHandle
    {
        #region Methods

        /// <summary>
        /// Converts a native pointer to a strongly typed object. 
        /// </summary>
        /// <param name="instancePtr">A native pointer to an unmanaged object.</param>
        public static unsafe global::Geom2dAPI_PointsToBSpline* To(System.IntPtr instancePtr) {
            // A zero pointer maps to a null native pointer, so callers can pass IntPtr.Zero
            // without a separate check.
            if (instancePtr == IntPtr.Zero)
                return null;
            // The cast is unchecked; the caller must pass a pointer that really addresses a native
            // Geom2dAPI_PointsToBSpline.
            return (global::Geom2dAPI_PointsToBSpline*)instancePtr.ToPointer();
        }

        /// <summary>
        /// Cast arg instance to Occt.Geom2dAPI_PointsToBSpline Class.
        /// Note: The call will transfer the native instance's ownership to newly created .NET object.
        /// </summary>
        /// <typeparam name="instance">Native instance that will be transfered to .NET object wrapping it</typeparam>
        /// <typeparam name="deleteOnFinalize">true: release the native object on the destructor of the .NET object; otherwise, false.</typeparam>
        public static unsafe Occt.Geom2dAPI_PointsToBSpline Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize) {
            // A zero pointer yields a null wrapper instead of one whose IsDisposed would already
            // be true.
            if (instance == IntPtr.Zero)
                return null;
            // With deleteOnFinalize true the new wrapper frees the native object when disposed or
            // finalized, so no other owner may free it too.
            return new Occt.Geom2dAPI_PointsToBSpline((global::Geom2dAPI_PointsToBSpline*)instance.ToPointer(), deleteOnFinalize);
        }

        /// <summary>
        /// Cast argument instance to Occt.Geom2dAPI_PointsToBSpline Class.
        /// </summary>
        /// <typeparam name="instance">Native instance reference</typeparam>
        public static unsafe Occt.Geom2dAPI_PointsToBSpline Cast(System.IntPtr instance) {
            // A zero pointer yields a null wrapper rather than an empty one.
            if (instance == IntPtr.Zero)
                return null;
            // This overload goes through the single-argument constructor, which in the base
            // classes shown sets deleteOnFinalize to true, so the wrapper takes ownership.
            return new Occt.Geom2dAPI_PointsToBSpline((global::Geom2dAPI_PointsToBSpline*)instance.ToPointer());
        }

        /// <summary>
        /// The clone wraps the same native pointer rather than a copy. The clone does not own it.
        /// </summary>
        public override unsafe object Clone() {
            return new Occt.Geom2dAPI_PointsToBSpline(NativeInstance, false);
        }

        /// <summary>
        /// Approximates a BSpline passing through an
        /// array of points, with a defined tolerance.
        /// if Tol2D = 0.0 then Tolerance = Resolution, which is
        /// a property of the system giving the tolerance
        /// in confusion of points.
        /// </summary>
        /// <param name="Points">Array of points to approximate</param>
        /// <param name="Weight1">Weight applied to the first order derivative</param>
        /// <param name="Weight2">Weight applied to the second order derivative</param>
        /// <param name="Weight3">Weight applied to the third order derivative</param>
        public unsafe void Init(Occt.TColgp_Array1OfPnt2d Points, double Weight1, double Weight2, double Weight3) {
            // Defaults for this overload are DegMax 8, continuity C2 and tolerance 0.001; a
            // tolerance of 0.0 would fall back to the system resolution.
            Module1.bvyb(NativeInstance, Points.NativeInstance, Weight1, Weight2, Weight3, 8, (global::GeomAbs_Shape)Occt.GeomAbs_Shape.GeomAbs_C2, 0.001);
            // Keeps this wrapper reachable until the native call returns, so the finalizer cannot
            // free the native object while it is still in use.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Approximates a BSpline passing through an
        /// array of points, with a defined tolerance.
        /// if Tol2D = 0.0 then Tolerance = Resolution, which is
        /// a property of the system giving the tolerance
        /// in confusion of points.
        /// </summary>
        /// <param name="Points">Array of points to approximate</param>
        /// <param name="Weight1">Weight applied to the first order derivative</param>
        /// <param name="Weight2">Weight applied to the second order derivative</param>
        /// <param name="Weight3">Weight applied to the third order derivative</param>
        /// <param name="DegMax">Maximum degree</param>
        public unsafe void Init(Occt.TColgp_Array1OfPnt2d Points, double Weight1, double Weight2, double Weight3, int DegMax) {
            // Continuity stays at C2 and the tolerance at 0.001; only DegMax comes from the
            // caller.
            Module1.bvyb(NativeInstance, Points.NativeInstance, Weight1, Weight2, Weight3, DegMax, (global::GeomAbs_Shape)Occt.GeomAbs_Shape.GeomAbs_C2, 0.001);
            // Same reachability guard as above, placed after the native call so it covers the
            // whole call.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Approximates a BSpline passing through an
        /// array of points, with a defined tolerance.
        /// if Tol2D = 0.0 then Tolerance = Resolution, which is
        /// a property of the system giving the tolerance
        /// in confusion of points.
        /// </summary>
        /// <param name="Points">Array of points to approximate</param>
        /// <param name="Weight1">Weight applied to the first order derivative</param>
        /// <param name="Weight2">Weight applied to the second order derivative</param>
        /// <param name="Weight3">Weight applied to the third order derivative</param>
        /// <param name="DegMax">Maximum degree</param>
        /// <param name="Continuity">Required order of continuity</param>
        public unsafe void Init(Occt.TColgp_Array1OfPnt2d Points, double Weight1, double Weight2, double Weight3, int DegMax, Occt.GeomAbs_Shape Continuity) {
            // The managed enum value is cast directly to the native GeomAbs_Shape, so the two
            // enums must keep the same numeric values.
            Module1.bvyb(NativeInstance, Points.NativeInstance, Weight1, Weight2, Weight3, DegMax, (global::GeomAbs_Shape)Continuity, 0.001);
            // Guards against finalization of this wrapper during the native call.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Approximates a BSpline passing through an
        /// array of points, with a defined tolerance.
        /// if Tol2D = 0.0 then Tolerance = Resolution, which is
        /// a property of the system giving the tolerance
        /// in confusion of points.
        /// </summary>
        /// <param name="Points">Array of points to approximate</param>
        /// <param name="Weight1">Weight applied to the first order derivative</param>
        /// <param name="Weight2">Weight applied to the second order derivative</param>
        /// <param name="Weight3">Weight applied to the third order derivative</param>
        /// <param name="DegMax">Maximum degree</param>
        /// <param name="Continuity">Required order of continuity</param>
        /// <param name="Tol2D">2D tolerance</param>
        public unsafe void Init(Occt.TColgp_Array1OfPnt2d Points, double Weight1, double Weight2, double Weight3, int DegMax, Occt.GeomAbs_Shape Continuity, double Tol2D) {
            // All limits are passed through as given; Tol2D 0.0 selects the system resolution as
            // the tolerance.
            Module1.bvyb(NativeInstance, Points.NativeInstance, Weight1, Weight2, Weight3, DegMax, (global::GeomAbs_Shape)Continuity, Tol2D);
            // Guards against finalization of this wrapper during the native call.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Approximates a BSpline passing through an
        /// array of points, with a defined tolerance.
        /// BSplineCurve Tol2d 
        /// if Tol2D = 0.0 then Tolerance = Resolution, which is
        /// a property of the system giving the tolerance
        /// in confusion of points.
        /// </summary>
        /// <param name="Points">Array of points to approximate</param>
        /// <param name="Parameters">Given parameters at the points</param>
        public unsafe void Init(Occt.TColgp_Array1OfPnt2d Points, Occt.TColStd_Array1OfReal Parameters) {
            // Parameters must line up one to one with Points; the defaults here are DegMin 3,
            // DegMax 8, C2 and 0.001.
            Module1.bvyb(NativeInstance, Points.NativeInstance, Parameters.NativeInstance, 3, 8, (global::GeomAbs_Shape)Occt.GeomAbs_Shape.GeomAbs_C2, 0.001);
            // Guards against finalization of this wrapper during the native call.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Approximates a BSpline passing through an
        /// array of points, with a defined tolerance.
        /// </summary>
        /// <param name="Points">Array of points to approximate</param>
        /// <param name="Parameters">Given parameters at the points</param>
        /// <param name="DegMin">Minimum degree</param>
        public unsafe void Init(Occt.TColgp_Array1OfPnt2d Points, Occt.TColStd_Array1OfReal Parameters, int DegMin) {
            // DegMin comes from the caller and DegMax stays 8, so a DegMin above 8 gives an
            // inconsistent degree range.
            Module1.bvyb(NativeInstance, Points.NativeInstance, Parameters.NativeInstance, DegMin, 8, (global::GeomAbs_Shape)Occt.GeomAbs_Shape.GeomAbs_C2, 0.001);
            // Guards against finalization of this wrapper during the native call.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Approximates a BSpline passing through an
        /// array of points, with a defined tolerance.
        /// if Tol2D = 0.0 then Tolerance = Resolution, which is
        /// a property of the system giving the tolerance
        /// in confusion of points.
        /// </summary>
        /// <param name="Points">Array of points to approximate</param>
        /// <param name="Parameters">Given parameters at the points</param>
        /// <param name="DegMin">Minimum degree</param>
        /// <param name="DegMax">Maximum degree</param>
        public unsafe void Init(Occt.TColgp_Array1OfPnt2d Points, Occt.TColStd_Array1OfReal Parameters, int DegMin, int DegMax) {
            // The caller supplies both degree bounds and should keep DegMin no greater than
            // DegMax.
            Module1.bvyb(NativeInstance, Points.NativeInstance, Parameters.NativeInstance, DegMin, DegMax, (global::GeomAbs_Shape)Occt.GeomAbs_Shape.GeomAbs_C2, 0.001);
            // Guards against finalization of this wrapper during the native call.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Approximates a BSpline passing through an
        /// array of points, with a defined tolerance.
        /// if Tol2D = 0.0 then Tolerance = Resolution, which is
        /// a property of the system giving the tolerance
        /// in confusion of points.
        /// </summary>
        /// <param name="Points">Array of points to approximate</param>
        /// <param name="Parameters">Given parameters at the points</param>
        /// <param name="DegMin">Minimum degree</param>
        /// <param name="DegMax">Maximum degree</param>
        /// <param name="Continuity">Required order of continuity</param>
        public unsafe void Init(Occt.TColgp_Array1OfPnt2d Points, Occt.TColStd_Array1OfReal Parameters, int DegMin, int DegMax, Occt.GeomAbs_Shape Continuity) {
            // Continuity comes from the caller and the tolerance stays at 0.001.
            Module1.bvyb(NativeInstance, Points.NativeInstance, Parameters.NativeInstance, DegMin, DegMax, (global::GeomAbs_Shape)Continuity, 0.001);
            // Guards against finalization of this wrapper during the native call.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Approximates a BSpline passing through an
        /// array of points, with a defined tolerance.
        /// if Tol2D = 0.0 then Tolerance = Resolution, which is
        /// a property of the system giving the tolerance
        /// in confusion of points.
        /// </summary>
        /// <param name="Points">Array of points to approximate</param>
        /// <param name="Parameters">Given parameters at the points</param>
        /// <param name="DegMin">Minimum degree</param>
        /// <param name="DegMax">Maximum degree</param>
        /// <param name="Continuity">Required order of continuity</param>
        /// <param name="Tol2D">2D tolerance</param>
        public unsafe void Init(Occt.TColgp_Array1OfPnt2d Points, Occt.TColStd_Array1OfReal Parameters, int DegMin, int DegMax, Occt.GeomAbs_Shape Continuity, double Tol2D) {
            // Every option is passed through unchanged to the native fit.
            Module1.bvyb(NativeInstance, Points.NativeInstance, Parameters.NativeInstance, DegMin, DegMax, (global::GeomAbs_Shape)Continuity, Tol2D);
            // Guards against finalization of this wrapper during the native call.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Approximates a BSpline passing through an
        /// array of points, with a defined tolerance.
        /// if Tol2D = 0.0 then Tolerance = Resolution, which is
        /// a property of the system giving the tolerance
        /// in confusion of points.
        /// </summary>
        /// <param name="Points">Array of points to approximate</param>
        /// <param name="ParType">Method to estimate the parametrization</param>
        public unsafe void Init(Occt.TColgp_Array1OfPnt2d Points, Occt.Approx_ParametrizationType ParType) {
            // The parametrization enum is cast by value, so it must match the native
            // Approx_ParametrizationType; the defaults are DegMin 3, DegMax 8, C2 and 0.001.
            Module1.bvyb(NativeInstance, Points.NativeInstance, (global::Approx_ParametrizationType)ParType, 3, 8, (global::GeomAbs_Shape)Occt.GeomAbs_Shape.GeomAbs_C2, 0.001);
            // Guards against finalization of this wrapper during the native call.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Approximates a BSpline passing through an
        /// array of points, with a defined tolerance.
        /// if Tol2D = 0.0 then Tolerance = Resolution, which is
        /// a property of the system giving the tolerance
        /// in confusion of points.
        /// </summary>
        /// <param name="Points">Array of points to approximate</param>
        /// <param name="ParType">Method to estimate the parametrization</param>
        /// <param name="DegMin">Minimum degree</param>
        public unsafe void Init(Occt.TColgp_Array1OfPnt2d Points, Occt.Approx_ParametrizationType ParType, int DegMin) {
            // Only DegMin comes from the caller; DegMax stays 8.
            Module1.bvyb(NativeInstance, Points.NativeInstance, (global::Approx_ParametrizationType)ParType, DegMin, 8, (global::GeomAbs_Shape)Occt.GeomAbs_Shape.GeomAbs_C2, 0.001);
            // Guards against finalization of this wrapper during the native call.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Approximates a BSpline passing through an
        /// array of points, with a defined tolerance.
        /// if Tol2D = 0.0 then Tolerance = Resolution, which is
        /// a property of the system giving the tolerance
        /// in confusion of points.
        /// </summary>
        /// <param name="Points">Array of points to approximate</param>
        /// <param name="ParType">Method to estimate the parametrization</param>
        /// <param name="DegMin">Minimum degree</param>
        /// <param name="DegMax">Maximum degree</param>
        public unsafe void Init(Occt.TColgp_Array1OfPnt2d Points, Occt.Approx_ParametrizationType ParType, int DegMin, int DegMax) {
            // Continuity and tolerance keep their defaults of C2 and 0.001.
            Module1.bvyb(NativeInstance, Points.NativeInstance, (global::Approx_ParametrizationType)ParType, DegMin, DegMax, (global::GeomAbs_Shape)Occt.GeomAbs_Shape.GeomAbs_C2, 0.001);
            // Guards against finalization of this wrapper during the native call.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Approximates a BSpline passing through an
        /// array of points, with a defined tolerance.
        /// if Tol2D = 0.0 then Tolerance = Resolution, which is
        /// a property of the system giving the tolerance
        /// in confusion of points.
        /// </summary>
        /// <param name="Points">Array of points to approximate</param>
        /// <param name="ParType">Method to estimate the parametrization</param>
        /// <param name="DegMin">Minimum degree</param>
        /// <param name="DegMax">Maximum degree</param>
        /// <param name="Continuity">Required order of continuity</param>
        public unsafe void Init(Occt.TColgp_Array1OfPnt2d Points, Occt.Approx_ParametrizationType ParType, int DegMin, int DegMax, Occt.GeomAbs_Shape Continuity) {
            // The tolerance keeps its default of 0.001.
            Module1.bvyb(NativeInstance, Points.NativeInstance, (global::Approx_ParametrizationType)ParType, DegMin, DegMax, (global::GeomAbs_Shape)Continuity, 0.001);
            // Guards against finalization of this wrapper during the native call.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Approximates a BSpline passing through an
        /// array of points, with a defined tolerance.
        /// if Tol2D = 0.0 then Tolerance = Resolution, which is
        /// a property of the system giving the tolerance
        /// in confusion of points.
        /// </summary>
        /// <param name="Points">Array of points to approximate</param>
        /// <param name="ParType">Method to estimate the parametrization</param>
        /// <param name="DegMin">Minimum degree</param>
        /// <param name="DegMax">Maximum degree</param>
        /// <param name="Continuity">Required order of continuity</param>
        /// <param name="Tol2D">2D tolerance</param>
        public unsafe void Init(Occt.TColgp_Array1OfPnt2d Points, Occt.Approx_ParametrizationType ParType, int DegMin, int DegMax, Occt.GeomAbs_Shape Continuity, double Tol2D) {
            // Every option is passed through unchanged to the native fit.
            Module1.bvyb(NativeInstance, Points.NativeInstance, (global::Approx_ParametrizationType)ParType, DegMin, DegMax, (global::GeomAbs_Shape)Continuity, Tol2D);
            // Guards against finalization of this wrapper during the native call.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Fits y values sampled at even x steps: value i sits at X0 + i*DX, so X0 = 0, DX = 0.5
        /// gives x = 0, 0.5, 1.0 and so on. The default tolerance here is 0.000001, not the 0.001
        /// used by the other point overloads.
        /// </summary>
        public unsafe void Init(Occt.TColStd_Array1OfReal YValues, double X0, double DX) {
            // The defaults are DegMin 3, DegMax 8, C2 and 1e-6.
            Module1.bvyb(NativeInstance, YValues.NativeInstance, X0, DX, 3, 8, (global::GeomAbs_Shape)Occt.GeomAbs_Shape.GeomAbs_C2, 0.000001);
            // Guards against finalization of this wrapper during the native call.
            GC.KeepAlive(this);
        }

        /// <param name="DegMin">Minimum degree</param>
        public unsafe void Init(Occt.TColStd_Array1OfReal YValues, double X0, double DX, int DegMin) {
            // DegMax stays 8 and the tolerance stays 1e-6.
            Module1.bvyb(NativeInstance, YValues.NativeInstance, X0, DX, DegMin, 8, (global::GeomAbs_Shape)Occt.GeomAbs_Shape.GeomAbs_C2, 0.000001);
            // Guards against finalization of this wrapper during the native call.
            GC.KeepAlive(this);
        }

        /// <param name="DegMin">Minimum degree</param>
        /// <param name="DegMax">Maximum degree</param>
        public unsafe void Init(Occt.TColStd_Array1OfReal YValues, double X0, double DX, int DegMin, int DegMax) {
            // Continuity stays C2 and the tolerance stays 1e-6.
            Module1.bvyb(NativeInstance, YValues.NativeInstance, X0, DX, DegMin, DegMax, (global::GeomAbs_Shape)Occt.GeomAbs_Shape.GeomAbs_C2, 0.000001);
            // Guards against finalization of this wrapper during the native call.
            GC.KeepAlive(this);
        }

        /// <param name="DegMin">Minimum degree</param>
        /// <param name="DegMax">Maximum degree</param>
        /// <param name="Continuity">Required order of continuity</param>
        public unsafe void Init(Occt.TColStd_Array1OfReal YValues, double X0, double DX, int DegMin, int DegMax, Occt.GeomAbs_Shape Continuity) {
            // The tolerance stays at 1e-6.
            Module1.bvyb(NativeInstance, YValues.NativeInstance, X0, DX, DegMin, DegMax, (global::GeomAbs_Shape)Continuity, 0.000001);
            // Guards against finalization of this wrapper during the native call.
            GC.KeepAlive(this);
        }

        /// <param name="DegMin">Minimum degree</param>
        /// <param name="DegMax">Maximum degree</param>
        /// <param name="Continuity">Required order of continuity</param>
        /// <param name="Tol2D">2D tolerance</param>
        public unsafe void Init(Occt.TColStd_Array1OfReal YValues, double X0, double DX, int DegMin, int DegMax, Occt.GeomAbs_Shape Continuity, double Tol2D) {
            // Every option is passed through unchanged to the native fit.
            Module1.bvyb(NativeInstance, YValues.NativeInstance, X0, DX, DegMin, DegMax, (global::GeomAbs_Shape)Continuity, Tol2D);
            // Guards against finalization of this wrapper during the native call.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Approximates a BSpline passing through an
        /// array of points.
        /// </summary>
        /// <param name="Points">Array of points to approximate</param>
        public unsafe void Init(Occt.TColgp_Array1OfPnt2d Points) {
            // This points-only overload uses the tighter default tolerance of 1e-6, unlike the
            // weighted and parameterized overloads, which use 0.001.
            Module1.bvyb(NativeInstance, Points.NativeInstance, 3, 8, (global::GeomAbs_Shape)Occt.GeomAbs_Shape.GeomAbs_C2, 0.000001);
            // Guards against finalization of this wrapper during the native call.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Approximates a BSpline passing through an array of points.
        /// </summary>
        /// <param name="Points">Array of points to approximate</param>
        /// <param name="DegMin">Minimum degree</param>
        public unsafe void Init(Occt.TColgp_Array1OfPnt2d Points, int DegMin) {
            // DegMax stays 8, with C2 continuity and a 1e-6 tolerance.
            Module1.bvyb(NativeInstance, Points.NativeInstance, DegMin, 8, (global::GeomAbs_Shape)Occt.GeomAbs_Shape.GeomAbs_C2, 0.000001);
            // Guards against finalization of this wrapper during the native call.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Approximates a BSpline passing through an array of points.
        /// </summary>
        /// <param name="Points">Array of points to approximate</param>
        /// <param name="DegMin">Minimum degree</param>
        /// <param name="DegMax">Maximum degree</param>
        public unsafe void Init(Occt.TColgp_Array1OfPnt2d Points, int DegMin, int DegMax) {
            // Continuity stays C2 and the tolerance stays 1e-6.
            Module1.bvyb(NativeInstance, Points.NativeInstance, DegMin, DegMax, (global::GeomAbs_Shape)Occt.GeomAbs_Shape.GeomAbs_C2, 0.000001);
            // Guards against finalization of this wrapper during the native call.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Approximates a BSpline passing through an array of points.
        /// </summary>
        /// <param name="Points">Array of points to approximate</param>
        /// <param name="DegMin">Minimum degree</param>
        /// <param name="DegMax">Maximum degree</param>
        /// <param name="Continuity">Required order of continuity</param>
        public unsafe void Init(Occt.TColgp_Array1OfPnt2d Points, int DegMin, int DegMax, Occt.GeomAbs_Shape Continuity) {
            // The tolerance stays at 1e-6.
            Module1.bvyb(NativeInstance, Points.NativeInstance, DegMin, DegMax, (global::GeomAbs_Shape)Continuity, 0.000001);
            // Guards against finalization of this wrapper during the native call.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Approximates a BSpline passing through an array of points.
        /// </summary>
        /// <param name="Points">Array of points to approximate</param>
        /// <param name="DegMin">Minimum degree</param>
        /// <param name="DegMax">Maximum degree</param>
        /// <param name="Continuity">Required order of continuity</param>
        /// <param name="Tol2D">2D tolerance</param>
        public unsafe void Init(Occt.TColgp_Array1OfPnt2d Points, int DegMin, int DegMax, Occt.GeomAbs_Shape Continuity, double Tol2D) {
            // Every option is passed through unchanged to the native fit.
            Module1.bvyb(NativeInstance, Points.NativeInstance, DegMin, DegMax, (global::GeomAbs_Shape)Continuity, Tol2D);
            // Guards against finalization of this wrapper during the native call.
            GC.KeepAlive(this);
        }

        #endregion

        #region Properties

        /// <summary>
        /// The fitted curve; read it only after IsDone has returned true.
        /// </summary>
        public unsafe Occt.Geom2d_BSplineCurve Curve {
            // The KeepAlive sits in a finally block so the wrapper stays reachable until the
            // managed conversion has finished, even if the conversion throws.
            get { var ret = Module1.bvyd(NativeInstance); try { return Module1._ToNET(ret); } finally { GC.KeepAlive(this); } }
        }

        /// <summary>
        /// If returns True the approximation has been successly comp
        /// </summary>
        public unsafe bool IsDone {
            // The native bool is marshalled as a single byte, which must match the C++ bool.
            [return: MarshalAs(UnmanagedType.U1)]
            get { var ret = Module1.bvyc(NativeInstance); GC.KeepAlive(this); return ret; }
        }

        #endregion
    }
}
