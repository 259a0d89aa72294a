/*
 * Lets managed code pass point grids, or a grid of reals with start and step values in X and Y, to
 * a native GeomAPI_PointsToBSplineSurface object, and read back a Geom_BSplineSurface. Every Init
 * and Interpolate overload follows the same steps. It takes the native instance pointer from
 * NativeInstance, rejects a null input array and converts the array to its native pointer. It then
 * fills in whatever settings the overload omits with fixed defaults and forwards everything to an
 * overload of Module1.bwim or Module1.bwil. Surface and IsDone operate on that same native
 * instance through Module1.bwio and Module1.bwin, and each call ends with GC.KeepAlive so the
 * wrapper stays reachable until the native call returns.
 */
namespace Occt
{
    using System;
    using System.Runtime.InteropServices;

    public partial class GeomAPI_PointsToBSplineSurface : NativeHandles.NativeBSplineSurfaceBase
    {
        /// <summary>
        /// Reinterprets a raw address as the native object type, with no check beyond null; no
        /// wrapper is created, so whatever owns that memory must be kept alive by the caller.
        /// </summary>
        public static unsafe global::GeomAPI_PointsToBSplineSurface* ToGeomPointer(System.IntPtr instancePtr)
        {
            // A zero address maps to a null pointer instead of being cast, so callers can test the
            // result for null.
            if(instancePtr == System.IntPtr.Zero)
                return null;

            global::GeomAPI_PointsToBSplineSurface* instance = (global::GeomAPI_PointsToBSplineSurface*)instancePtr.ToPointer();
            return instance;
        }

        /// <summary>
        /// Wraps an existing native object without copying it and hands deleteOnFinalize to the
        /// constructor together with the pointer; a zero address yields null rather than a wrapper
        /// around nothing.
        /// </summary>
        public static unsafe GeomAPI_PointsToBSplineSurface Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if(instance == System.IntPtr.Zero)
                return null;
            return new GeomAPI_PointsToBSplineSurface((global::GeomAPI_PointsToBSplineSurface*)instance.ToPointer(), deleteOnFinalize);
        }

        /// <summary>
        /// Same as the two-argument Cast but uses the pointer-only constructor, so ownership
        /// follows whatever that constructor applies.
        /// </summary>
        public static unsafe GeomAPI_PointsToBSplineSurface Cast(System.IntPtr instance)
        {
            if(instance == System.IntPtr.Zero)
                return null;
            return new GeomAPI_PointsToBSplineSurface((global::GeomAPI_PointsToBSplineSurface*)instance.ToPointer());
        }

        /// <summary>
        /// The clone shares this wrapper's native instance instead of copying it and passes false
        /// as the deleteOnFinalize argument, so work done through either object is visible through
        /// both.
        /// </summary>
        public override unsafe object Clone()
        {
            return new GeomAPI_PointsToBSplineSurface(this.NativeInstance, false);
        }

        /// <summary>
        /// Weighted family: the three weights pass through unchanged and the omitted settings
        /// default to DegMax 8, continuity GeomAbs_C2 and Tol3D 1.0E-3; each longer overload below
        /// replaces one of these defaults, from left to right.
        /// </summary>
        public unsafe void Init(TColgp_Array2OfPnt Points, double Weight1, double Weight2, double Weight3)
        {
            // Convert arguments to native values.
            global::GeomAPI_PointsToBSplineSurface* instancePtr = this.NativeInstance;
            // The explicit check raises a managed exception before Points.NativeInstance is read,
            // so a null array never reaches native code.
            if (object.ReferenceEquals(Points, null)) throw new System.NullReferenceException();
            NativePntArray2Data* _Points = Points.NativeInstance;
            Module1.bwim(instancePtr, _Points, Weight1, Weight2, Weight3, 8, global::GeomAbs_Shape.GeomAbs_C2, 1.0E-3);
            // Keeps this wrapper reachable until bwim has returned, so it cannot be collected or
            // finalized while instancePtr taken from it is still in use.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// DegMax now comes from the caller; for example Init(Points, w1, w2, w3, 5) forwards 5,
        /// GeomAbs_C2 and 1.0E-3.
        /// </summary>
        public unsafe void Init(TColgp_Array2OfPnt Points, double Weight1, double Weight2, double Weight3, int DegMax)
        {
            // Convert arguments to native values.
            global::GeomAPI_PointsToBSplineSurface* instancePtr = this.NativeInstance;
            if (object.ReferenceEquals(Points, null)) throw new System.NullReferenceException();
            NativePntArray2Data* _Points = Points.NativeInstance;
            Module1.bwim(instancePtr, _Points, Weight1, Weight2, Weight3, DegMax, global::GeomAbs_Shape.GeomAbs_C2, 1.0E-3);
            GC.KeepAlive(this);
        }

        public unsafe void Init(TColgp_Array2OfPnt Points, double Weight1, double Weight2, double Weight3, int DegMax, GeomAbs_Shape Continuity)
        {
            // Convert arguments to native values.
            global::GeomAPI_PointsToBSplineSurface* instancePtr = this.NativeInstance;
            if (object.ReferenceEquals(Points, null)) throw new System.NullReferenceException();
            NativePntArray2Data* _Points = Points.NativeInstance;
            // The managed GeomAbs_Shape value is cast straight to the native enum, so the two
            // enums must keep the same numeric values.
            Module1.bwim(instancePtr, _Points, Weight1, Weight2, Weight3, DegMax, (global::GeomAbs_Shape)(Continuity), 1.0E-3);
            GC.KeepAlive(this);
        }

        public unsafe void Init(TColgp_Array2OfPnt Points, double Weight1, double Weight2, double Weight3, int DegMax, GeomAbs_Shape Continuity, double Tol3D)
        {
            // Convert arguments to native values.
            global::GeomAPI_PointsToBSplineSurface* instancePtr = this.NativeInstance;
            if (object.ReferenceEquals(Points, null)) throw new System.NullReferenceException();
            NativePntArray2Data* _Points = Points.NativeInstance;
            // Fullest weighted form: every setting comes from the caller and nothing is defaulted.
            Module1.bwim(instancePtr, _Points, Weight1, Weight2, Weight3, DegMax, (global::GeomAbs_Shape)(Continuity), Tol3D);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Parametrization-type family: the managed Approx_ParametrizationType is cast to the
        /// native enum, and omitted settings default to DegMin 3, DegMax 8, GeomAbs_C2, Tol3D
        /// 1.0E-3 and periodic off.
        /// </summary>
        public unsafe void Init(TColgp_Array2OfPnt Points, Approx_ParametrizationType ParType)
        {
            // Convert arguments to native values.
            global::GeomAPI_PointsToBSplineSurface* instancePtr = this.NativeInstance;
            if (object.ReferenceEquals(Points, null)) throw new System.NullReferenceException();
            NativePntArray2Data* _Points = Points.NativeInstance;
            // 0.0F != 0 evaluates to false, so this and every shorter form in the family pass
            // false for the periodic flag.
            Module1.bwim(instancePtr, _Points, (global::Approx_ParametrizationType)(ParType), 3, 8, global::GeomAbs_Shape.GeomAbs_C2, 1.0E-3, 0.0F != 0);
            GC.KeepAlive(this);
        }

        public unsafe void Init(TColgp_Array2OfPnt Points, Approx_ParametrizationType ParType, int DegMin)
        {
            // Convert arguments to native values.
            global::GeomAPI_PointsToBSplineSurface* instancePtr = this.NativeInstance;
            if (object.ReferenceEquals(Points, null)) throw new System.NullReferenceException();
            NativePntArray2Data* _Points = Points.NativeInstance;
            // Only DegMin replaces its default here, so Init(Points, ParType, 2) forwards 2, 8,
            // GeomAbs_C2, 1.0E-3 and false.
            Module1.bwim(instancePtr, _Points, (global::Approx_ParametrizationType)(ParType), DegMin, 8, global::GeomAbs_Shape.GeomAbs_C2, 1.0E-3, 0.0F != 0);
            GC.KeepAlive(this);
        }

        public unsafe void Init(TColgp_Array2OfPnt Points, Approx_ParametrizationType ParType, int DegMin, int DegMax)
        {
            // Convert arguments to native values.
            global::GeomAPI_PointsToBSplineSurface* instancePtr = this.NativeInstance;
            if (object.ReferenceEquals(Points, null)) throw new System.NullReferenceException();
            NativePntArray2Data* _Points = Points.NativeInstance;
            Module1.bwim(instancePtr, _Points, (global::Approx_ParametrizationType)(ParType), DegMin, DegMax, global::GeomAbs_Shape.GeomAbs_C2, 1.0E-3, 0.0F != 0);
            GC.KeepAlive(this);
        }

        public unsafe void Init(TColgp_Array2OfPnt Points, Approx_ParametrizationType ParType, int DegMin, int DegMax, GeomAbs_Shape Continuity)
        {
            // Convert arguments to native values.
            global::GeomAPI_PointsToBSplineSurface* instancePtr = this.NativeInstance;
            if (object.ReferenceEquals(Points, null)) throw new System.NullReferenceException();
            NativePntArray2Data* _Points = Points.NativeInstance;
            Module1.bwim(instancePtr, _Points, (global::Approx_ParametrizationType)(ParType), DegMin, DegMax, (global::GeomAbs_Shape)(Continuity), 1.0E-3, 0.0F != 0);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Every setting except the periodic flag comes from the caller; the flag is still false.
        /// </summary>
        public unsafe void Init(TColgp_Array2OfPnt Points, Approx_ParametrizationType ParType, int DegMin, int DegMax, GeomAbs_Shape Continuity, double Tol3D)
        {
            // Convert arguments to native values.
            global::GeomAPI_PointsToBSplineSurface* instancePtr = this.NativeInstance;
            if (object.ReferenceEquals(Points, null)) throw new System.NullReferenceException();
            NativePntArray2Data* _Points = Points.NativeInstance;
            Module1.bwim(instancePtr, _Points, (global::Approx_ParametrizationType)(ParType), DegMin, DegMax, (global::GeomAbs_Shape)(Continuity), Tol3D, 0.0F != 0);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// The only Init overload that lets the caller set the periodic flag; the U1 attribute
        /// declares the bool as a one-byte value.
        /// </summary>
        public unsafe void Init(TColgp_Array2OfPnt Points, Approx_ParametrizationType ParType, int DegMin, int DegMax, GeomAbs_Shape Continuity, double Tol3D, [MarshalAs(UnmanagedType.U1)] bool thePeriodic)
        {
            // Convert arguments to native values.
            global::GeomAPI_PointsToBSplineSurface* instancePtr = this.NativeInstance;
            if (object.ReferenceEquals(Points, null)) throw new System.NullReferenceException();
            NativePntArray2Data* _Points = Points.NativeInstance;
            Module1.bwim(instancePtr, _Points, (global::Approx_ParametrizationType)(ParType), DegMin, DegMax, (global::GeomAbs_Shape)(Continuity), Tol3D, thePeriodic);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Grid-of-reals family: ZPoints goes as a NativeArray2 pointer with X0, dX, Y0 and dY
        /// unchanged, and omitted settings default to DegMin 3, DegMax 8, GeomAbs_C2 and Tol3D
        /// 1.0E-3.
        /// </summary>
        public unsafe void Init(TColStd_Array2OfReal ZPoints, double X0, double dX, double Y0, double dY)
        {
            // Convert arguments to native values.
            global::GeomAPI_PointsToBSplineSurface* instancePtr = this.NativeInstance;
            if (object.ReferenceEquals(ZPoints, null)) throw new System.NullReferenceException();
            NativeArray2* _ZPoints = ZPoints.NativeInstance;
            Module1.bwim(instancePtr, _ZPoints, X0, dX, Y0, dY, 3, 8, global::GeomAbs_Shape.GeomAbs_C2, 1.0E-3);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// For example Init(ZPoints, 0, 1, 0, 1, 2) forwards DegMin 2 with DegMax 8, GeomAbs_C2 and
        /// 1.0E-3.
        /// </summary>
        public unsafe void Init(TColStd_Array2OfReal ZPoints, double X0, double dX, double Y0, double dY, int DegMin)
        {
            // Convert arguments to native values.
            global::GeomAPI_PointsToBSplineSurface* instancePtr = this.NativeInstance;
            if (object.ReferenceEquals(ZPoints, null)) throw new System.NullReferenceException();
            NativeArray2* _ZPoints = ZPoints.NativeInstance;
            Module1.bwim(instancePtr, _ZPoints, X0, dX, Y0, dY, DegMin, 8, global::GeomAbs_Shape.GeomAbs_C2, 1.0E-3);
            GC.KeepAlive(this);
        }

        public unsafe void Init(TColStd_Array2OfReal ZPoints, double X0, double dX, double Y0, double dY, int DegMin, int DegMax)
        {
            // Convert arguments to native values.
            global::GeomAPI_PointsToBSplineSurface* instancePtr = this.NativeInstance;
            if (object.ReferenceEquals(ZPoints, null)) throw new System.NullReferenceException();
            NativeArray2* _ZPoints = ZPoints.NativeInstance;
            Module1.bwim(instancePtr, _ZPoints, X0, dX, Y0, dY, DegMin, DegMax, global::GeomAbs_Shape.GeomAbs_C2, 1.0E-3);
            GC.KeepAlive(this);
        }

        public unsafe void Init(TColStd_Array2OfReal ZPoints, double X0, double dX, double Y0, double dY, int DegMin, int DegMax, GeomAbs_Shape Continuity)
        {
            // Convert arguments to native values.
            global::GeomAPI_PointsToBSplineSurface* instancePtr = this.NativeInstance;
            if (object.ReferenceEquals(ZPoints, null)) throw new System.NullReferenceException();
            NativeArray2* _ZPoints = ZPoints.NativeInstance;
            Module1.bwim(instancePtr, _ZPoints, X0, dX, Y0, dY, DegMin, DegMax, (global::GeomAbs_Shape)(Continuity), 1.0E-3);
            GC.KeepAlive(this);
        }

        public unsafe void Init(TColStd_Array2OfReal ZPoints, double X0, double dX, double Y0, double dY, int DegMin, int DegMax, GeomAbs_Shape Continuity, double Tol3D)
        {
            // Convert arguments to native values.
            global::GeomAPI_PointsToBSplineSurface* instancePtr = this.NativeInstance;
            if (object.ReferenceEquals(ZPoints, null)) throw new System.NullReferenceException();
            NativeArray2* _ZPoints = ZPoints.NativeInstance;
            // Fullest grid-of-reals form: all four settings come from the caller.
            Module1.bwim(instancePtr, _ZPoints, X0, dX, Y0, dY, DegMin, DegMax, (global::GeomAbs_Shape)(Continuity), Tol3D);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Points-only family: no weights or parametrization type are passed, and the defaults are
        /// DegMin 3, DegMax 8, GeomAbs_C2 and Tol3D 1.0E-3; so Init(Points, 4) forwards 4, 8,
        /// GeomAbs_C2 and 1.0E-3.
        /// </summary>
        public unsafe void Init(TColgp_Array2OfPnt Points)
        {
            // Convert arguments to native values.
            global::GeomAPI_PointsToBSplineSurface* instancePtr = this.NativeInstance;
            if (object.ReferenceEquals(Points, null)) throw new System.NullReferenceException();
            NativePntArray2Data* _Points = Points.NativeInstance;
            Module1.bwim(instancePtr, _Points, 3, 8, global::GeomAbs_Shape.GeomAbs_C2, 1.0E-3);
            GC.KeepAlive(this);
        }

        public unsafe void Init(TColgp_Array2OfPnt Points, int DegMin)
        {
            // Convert arguments to native values.
            global::GeomAPI_PointsToBSplineSurface* instancePtr = this.NativeInstance;
            if (object.ReferenceEquals(Points, null)) throw new System.NullReferenceException();
            NativePntArray2Data* _Points = Points.NativeInstance;
            Module1.bwim(instancePtr, _Points, DegMin, 8, global::GeomAbs_Shape.GeomAbs_C2, 1.0E-3);
            GC.KeepAlive(this);
        }

        public unsafe void Init(TColgp_Array2OfPnt Points, int DegMin, int DegMax)
        {
            // Convert arguments to native values.
            global::GeomAPI_PointsToBSplineSurface* instancePtr = this.NativeInstance;
            if (object.ReferenceEquals(Points, null)) throw new System.NullReferenceException();
            NativePntArray2Data* _Points = Points.NativeInstance;
            Module1.bwim(instancePtr, _Points, DegMin, DegMax, global::GeomAbs_Shape.GeomAbs_C2, 1.0E-3);
            GC.KeepAlive(this);
        }

        public unsafe void Init(TColgp_Array2OfPnt Points, int DegMin, int DegMax, GeomAbs_Shape Continuity)
        {
            // Convert arguments to native values.
            global::GeomAPI_PointsToBSplineSurface* instancePtr = this.NativeInstance;
            if (object.ReferenceEquals(Points, null)) throw new System.NullReferenceException();
            NativePntArray2Data* _Points = Points.NativeInstance;
            Module1.bwim(instancePtr, _Points, DegMin, DegMax, (global::GeomAbs_Shape)(Continuity), 1.0E-3);
            GC.KeepAlive(this);
        }

        public unsafe void Init(TColgp_Array2OfPnt Points, int DegMin, int DegMax, GeomAbs_Shape Continuity, double Tol3D)
        {
            // Convert arguments to native values.
            global::GeomAPI_PointsToBSplineSurface* instancePtr = this.NativeInstance;
            if (object.ReferenceEquals(Points, null)) throw new System.NullReferenceException();
            NativePntArray2Data* _Points = Points.NativeInstance;
            // Fullest points-only form: all four settings come from the caller.
            Module1.bwim(instancePtr, _Points, DegMin, DegMax, (global::GeomAbs_Shape)(Continuity), Tol3D);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Interpolate overloads call Module1.bwil instead of bwim and take no degree, continuity
        /// or tolerance settings; this form forwards the grid of reals and the four X/Y start and
        /// step values unchanged.
        /// </summary>
        public unsafe void Interpolate(TColStd_Array2OfReal ZPoints, double X0, double dX, double Y0, double dY)
        {
            // Convert arguments to native values.
            global::GeomAPI_PointsToBSplineSurface* instancePtr = this.NativeInstance;
            if (object.ReferenceEquals(ZPoints, null)) throw new System.NullReferenceException();
            NativeArray2* _ZPoints = ZPoints.NativeInstance;
            Module1.bwil(instancePtr, _ZPoints, X0, dX, Y0, dY);
            GC.KeepAlive(this);
        }

        public unsafe void Interpolate(TColgp_Array2OfPnt Points, Approx_ParametrizationType ParType)
        {
            // Convert arguments to native values.
            global::GeomAPI_PointsToBSplineSurface* instancePtr = this.NativeInstance;
            if (object.ReferenceEquals(Points, null)) throw new System.NullReferenceException();
            NativePntArray2Data* _Points = Points.NativeInstance;
            // The periodic flag is false here because 0.0F != 0 evaluates to false; the
            // three-argument overload is the way to set it.
            Module1.bwil(instancePtr, _Points, (global::Approx_ParametrizationType)(ParType), 0.0F != 0);
            GC.KeepAlive(this);
        }

        public unsafe void Interpolate(TColgp_Array2OfPnt Points, Approx_ParametrizationType ParType, [MarshalAs(UnmanagedType.U1)] bool thePeriodic)
        {
            // Convert arguments to native values.
            global::GeomAPI_PointsToBSplineSurface* instancePtr = this.NativeInstance;
            if (object.ReferenceEquals(Points, null)) throw new System.NullReferenceException();
            NativePntArray2Data* _Points = Points.NativeInstance;
            // The caller's periodic flag is forwarded as is, declared by its U1 attribute as a
            // single byte.
            Module1.bwil(instancePtr, _Points, (global::Approx_ParametrizationType)(ParType), thePeriodic);
            GC.KeepAlive(this);
        }

        public unsafe void Interpolate(TColgp_Array2OfPnt Points)
        {
            // Convert arguments to native values.
            global::GeomAPI_PointsToBSplineSurface* instancePtr = this.NativeInstance;
            if (object.ReferenceEquals(Points, null)) throw new System.NullReferenceException();
            NativePntArray2Data* _Points = Points.NativeInstance;
            // Points-only interpolation also forwards false for the periodic flag.
            Module1.bwil(instancePtr, _Points, 0.0F != 0);
            GC.KeepAlive(this);
        }

        public unsafe void Interpolate(TColgp_Array2OfPnt Points, [MarshalAs(UnmanagedType.U1)] bool thePeriodic)
        {
            // Convert arguments to native values.
            global::GeomAPI_PointsToBSplineSurface* instancePtr = this.NativeInstance;
            if (object.ReferenceEquals(Points, null)) throw new System.NullReferenceException();
            NativePntArray2Data* _Points = Points.NativeInstance;
            Module1.bwil(instancePtr, _Points, thePeriodic);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Each read calls Module1.bwio afresh on the native instance and wraps the returned
        /// pointer with Module1._ToNET; nothing is cached in the wrapper.
        /// </summary>
        public unsafe Geom_BSplineSurface Surface
        {
            get
            {
                global::GeomAPI_PointsToBSplineSurface* instancePtr = this.NativeInstance;
                Geom_BSplineSurface _result = Module1._ToNET(Module1.bwio(instancePtr));
                GC.KeepAlive(this);
                return _result;
            }
        }

        /// <summary>
        /// Queries Module1.bwin on every access; the U1 return attribute declares the bool as one
        /// byte.
        /// </summary>
        public unsafe bool IsDone
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                global::GeomAPI_PointsToBSplineSurface* instancePtr = this.NativeInstance;
                bool _result = Module1.bwin(instancePtr);
                GC.KeepAlive(this);
                return _result;
            }
        }
    }
}
