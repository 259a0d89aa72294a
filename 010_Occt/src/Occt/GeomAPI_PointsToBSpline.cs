/*
 * Drives a native points-to-B-spline fitting object. The Init overloads take points plus optional
 * weights, parameters or a parametrization type, and fill any omitted options with fixed defaults.
 * The arguments then go to overloads of one native routine, chosen by argument types. IsDone
 * returns the native status and Curve returns the fitted curve as a managed Geom_BSplineCurve.
 * Each method reads NativeInstance and null-checks its managed arguments before any native call.
 * Each ends with GC.KeepAlive so the wrapper cannot be finalized while native code still uses its
 * pointer.
 */
using cdecl = System.Runtime.CompilerServices.CallConvCdecl;

namespace Occt
{
    
    
    public partial class GeomAPI_PointsToBSpline : global::NativeHandles.NativeBSplineBase
    {
        
        public new static unsafe global::GeomAPI_PointsToBSpline* To(global::System.IntPtr instancePtr)
        {
#line 23391 ""
            // IntPtr.Zero yields null; any other value is reinterpreted as it stands.
            if ((instancePtr == global::System.IntPtr.Zero))
            {
#line 23392 ""
                return null;
            }
#line 23394 ""
            return ((global::GeomAPI_PointsToBSpline*)(instancePtr.ToPointer()));
        }
        
        public new static unsafe global::Occt.GeomAPI_PointsToBSpline Cast(global::System.IntPtr instance, bool deleteOnFinalize)
        {
#line 23396 ""
            if ((instance == global::System.IntPtr.Zero))
            {
#line 23397 ""
                return null;
            }
#line 23399 ""
            // A zero pointer yields null rather than a wrapper; otherwise ownership follows
            // deleteOnFinalize.
            return new global::Occt.GeomAPI_PointsToBSpline(((global::GeomAPI_PointsToBSpline*)(instance.ToPointer())), deleteOnFinalize);
        }
        
        public new static unsafe global::Occt.GeomAPI_PointsToBSpline Cast(global::System.IntPtr instance)
        {
#line 23401 ""
            if ((instance == global::System.IntPtr.Zero))
            {
#line 23402 ""
                return null;
            }
#line 23404 ""
            // Same zero check as above; ownership is whatever the single-argument constructor
            // sets.
            return new global::Occt.GeomAPI_PointsToBSpline(((global::GeomAPI_PointsToBSpline*)(instance.ToPointer())));
        }
        
        /// <summary>
        /// The clone shares the native pointer but does not own it.
        /// </summary>
        public override unsafe object Clone()
        {
#line 23410 ""
            // Disposing the owning wrapper leaves this clone pointing at a released object, so the
            // owner must stay alive while the clone is used.
            return new global::Occt.GeomAPI_PointsToBSpline(this.NativeInstance, false);
        }
	/// <summary>
        /// Initializes an approximation algorithm for reducing
        /// the number of control points or
        /// finds a B-spline curve passing through
        /// an array of 3D points.
        /// tolerance is 0.001 and the default values of the other
        /// optional parameters are:
        /// - MaxDegree 8
        /// - Continuity GeomAbs_C2
        /// </summary>
        public unsafe void Init(global::Occt.TColgp_Array1OfPnt Points, double Weight1, double Weight2, double Weight3)
        {
#line 23462 ""
            // The native pointer is read before the argument check, but nothing is passed to
            // native code until Points is known to be non-null.
            global::GeomAPI_PointsToBSpline* CS_0000024 = NativeInstance;
#line 23462 ""
            if (object.ReferenceEquals(Points, ((object)(null))))
            {
#line 23462 ""
                // A null Points throws here, so the native object is left as it was before the
                // call.
                throw new global::System.NullReferenceException();
            }
#line 23462 ""
            global::NativeArrayElement* CS_0000029 = Points.NativeInstance;
#line 23463 ""
            // Only the points and the three weights come from the caller. For Init(points, 1.0,
            // 2.0, 3.0) the native call receives points, 1.0, 2.0, 3.0, 8, continuity value 4 and
            // 0.001.
            global::Module1.bwih(CS_0000024, CS_0000029, Weight1, Weight2, Weight3, 8, ((global::GeomAbs_Shape)(4)), 0.001);
#line 23464 ""
            // Keeps this wrapper reachable until the native call has returned, so its finalizer
            // cannot delete the object in the middle of it.
            global::System.GC.KeepAlive(this);
#line 23465 ""
        }
        
        public unsafe void Init(global::Occt.TColgp_Array1OfPnt Points, double Weight1, double Weight2, double Weight3, 
                int DegMax)
        {
#line 23467 ""
            global::GeomAPI_PointsToBSpline* CS_0000034 = NativeInstance;
#line 23467 ""
            if (object.ReferenceEquals(Points, ((object)(null))))
            {
#line 23467 ""
                throw new global::System.NullReferenceException();
            }
#line 23467 ""
            global::NativeArrayElement* CS_0000039 = Points.NativeInstance;
#line 23469 ""
            // DegMax comes from the caller; continuity and tolerance still default to 4 and 0.001.
            global::Module1.bwih(CS_0000034, CS_0000039, Weight1, Weight2, Weight3, DegMax, ((global::GeomAbs_Shape)(4)), 0.001);
#line 23470 ""
            global::System.GC.KeepAlive(this);
#line 23471 ""
        }
        
        public unsafe void Init(global::Occt.TColgp_Array1OfPnt Points, double Weight1, double Weight2, double Weight3, 
                int DegMax, global::Occt.GeomAbs_Shape Continuity)
        {
#line 23473 ""
            global::GeomAPI_PointsToBSpline* CS_0000044 = NativeInstance;
#line 23473 ""
            if (object.ReferenceEquals(Points, ((object)(null))))
            {
#line 23473 ""
                throw new global::System.NullReferenceException();
            }
#line 23473 ""
            global::NativeArrayElement* CS_0000049 = Points.NativeInstance;
#line 23475 ""
            // The managed continuity enum is cast to the native one, so both must share numeric
            // values; tolerance stays 0.001.
            global::Module1.bwih(CS_0000044, CS_0000049, Weight1, Weight2, Weight3, DegMax, ((global::GeomAbs_Shape)(Continuity)), 
                    0.001);
#line 23476 ""
            global::System.GC.KeepAlive(this);
#line 23477 ""
        }
        
        public unsafe void Init(global::Occt.TColgp_Array1OfPnt Points, double Weight1, double Weight2, double Weight3, 
                int DegMax, global::Occt.GeomAbs_Shape Continuity, double Tol3D)
        {
#line 23479 ""
            global::GeomAPI_PointsToBSpline* CS_0000054 = NativeInstance;
#line 23479 ""
            if (object.ReferenceEquals(Points, ((object)(null))))
            {
#line 23479 ""
                throw new global::System.NullReferenceException();
            }
#line 23479 ""
            global::NativeArrayElement* CS_0000059 = Points.NativeInstance;
#line 23481 ""
            // Every option is caller-supplied. The shorter weight overloads match this call with
            // their defaults filled in.
            global::Module1.bwih(CS_0000054, CS_0000059, Weight1, Weight2, Weight3, DegMax, ((global::GeomAbs_Shape)(Continuity)), 
                    Tol3D);
#line 23482 ""
            global::System.GC.KeepAlive(this);
#line 23483 ""
        }

        /// <summary>
        /// Initializes an approximation algorithm for reducing
        /// the number of control points using initial parameters
        /// or finds a B-spline curve passing through an array of 3D
        /// points using initial parameters. tolerance is 0.001
        /// and the default values of the other optional parameters are:
        /// - DegMin 3
        /// - DegMax 8
        /// - Continuity GeomAbs_C2
        /// </summary>
        public unsafe void Init(global::Occt.TColgp_Array1OfPnt Points, global::Occt.TColStd_Array1OfReal Parameters)
        {
#line 23486 ""
            global::GeomAPI_PointsToBSpline* CS_0000066 = NativeInstance;
#line 23486 ""
            // Parameters is checked before Points, so when both are null the exception comes from
            // the Parameters check; either way no native call happens.
            if (object.ReferenceEquals(Parameters, ((object)(null))))
            {
#line 23486 ""
                throw new global::System.NullReferenceException();
            }
#line 23486 ""
            // Only the raw native array pointer is passed on; the managed Parameters wrapper is
            // not kept alive by this method.
            global::NativeRealArray* CS_0000072 = Parameters.NativeInstance;
#line 23486 ""
            if (object.ReferenceEquals(Points, ((object)(null))))
            {
#line 23486 ""
                throw new global::System.NullReferenceException();
            }
#line 23486 ""
            global::NativeArrayElement* CS_0000074 = Points.NativeInstance;
#line 23487 ""
            // Points go first and parameters second in the native call, the reverse of the check
            // order. The degree range defaults to 3 and 8, continuity to 4 and tolerance to 0.001.
            global::Module1.bwih(CS_0000066, CS_0000074, CS_0000072, 3, 8, ((global::GeomAbs_Shape)(4)), 0.001);
#line 23488 ""
            global::System.GC.KeepAlive(this);
#line 23489 ""
        }
        
        public unsafe void Init(global::Occt.TColgp_Array1OfPnt Points, global::Occt.TColStd_Array1OfReal Parameters, 
                int DegMin)
        {
#line 23491 ""
            global::GeomAPI_PointsToBSpline* CS_0000076 = NativeInstance;
#line 23491 ""
            if (object.ReferenceEquals(Parameters, ((object)(null))))
            {
#line 23491 ""
                throw new global::System.NullReferenceException();
            }
#line 23491 ""
            global::NativeRealArray* CS_0000082 = Parameters.NativeInstance;
#line 23491 ""
            if (object.ReferenceEquals(Points, ((object)(null))))
            {
#line 23491 ""
                throw new global::System.NullReferenceException();
            }
#line 23491 ""
            global::NativeArrayElement* CS_0000084 = Points.NativeInstance;
#line 23492 ""
            // Only DegMin varies. For DegMin 2 the native call gets 2, 8, continuity 4 and 0.001.
            global::Module1.bwih(CS_0000076, CS_0000084, CS_0000082, DegMin, 8, ((global::GeomAbs_Shape)(4)), 0.001);
#line 23493 ""
            global::System.GC.KeepAlive(this);
#line 23494 ""
        }
        
        public unsafe void Init(global::Occt.TColgp_Array1OfPnt Points, global::Occt.TColStd_Array1OfReal Parameters, 
                int DegMin, int DegMax)
        {
#line 23496 ""
            global::GeomAPI_PointsToBSpline* CS_0000086 = NativeInstance;
#line 23496 ""
            if (object.ReferenceEquals(Parameters, ((object)(null))))
            {
#line 23496 ""
                throw new global::System.NullReferenceException();
            }
#line 23496 ""
            global::NativeRealArray* CS_0000092 = Parameters.NativeInstance;
#line 23496 ""
            if (object.ReferenceEquals(Points, ((object)(null))))
            {
#line 23496 ""
                throw new global::System.NullReferenceException();
            }
#line 23496 ""
            global::NativeArrayElement* CS_0000094 = Points.NativeInstance;
#line 23498 ""
            // The caller's degree range is forwarded unchanged; for example DegMin 2 and DegMax 5
            // reach native code as 2 and 5.
            global::Module1.bwih(CS_0000086, CS_0000094, CS_0000092, DegMin, DegMax, ((global::GeomAbs_Shape)(4)), 0.001);
#line 23499 ""
            global::System.GC.KeepAlive(this);
#line 23500 ""
        }
        
        public unsafe void Init(global::Occt.TColgp_Array1OfPnt Points, global::Occt.TColStd_Array1OfReal Parameters, 
                int DegMin, int DegMax, global::Occt.GeomAbs_Shape Continuity)
        {
#line 23503 ""
            global::GeomAPI_PointsToBSpline* CS_0000096 = NativeInstance;
#line 23503 ""
            if (object.ReferenceEquals(Parameters, ((object)(null))))
            {
#line 23503 ""
                throw new global::System.NullReferenceException();
            }
#line 23503 ""
            global::NativeRealArray* CS_0000102 = Parameters.NativeInstance;
#line 23503 ""
            if (object.ReferenceEquals(Points, ((object)(null))))
            {
#line 23503 ""
                throw new global::System.NullReferenceException();
            }
#line 23503 ""
            global::NativeArrayElement* CS_0000104 = Points.NativeInstance;
#line 23505 ""
            // Continuity is cast across to the native enumeration; tolerance remains the 0.001
            // default.
            global::Module1.bwih(CS_0000096, CS_0000104, CS_0000102, DegMin, DegMax, ((global::GeomAbs_Shape)(Continuity)), 0.001);
#line 23506 ""
            global::System.GC.KeepAlive(this);
#line 23507 ""
        }
        
        public unsafe void Init(global::Occt.TColgp_Array1OfPnt Points, global::Occt.TColStd_Array1OfReal Parameters, 
                int DegMin, int DegMax, global::Occt.GeomAbs_Shape Continuity, double Tol3D)
        {
#line 23509 ""
            global::GeomAPI_PointsToBSpline* CS_0000106 = NativeInstance;
#line 23509 ""
            if (object.ReferenceEquals(Parameters, ((object)(null))))
            {
#line 23509 ""
                throw new global::System.NullReferenceException();
            }
#line 23509 ""
            global::NativeRealArray* CS_0000112 = Parameters.NativeInstance;
#line 23509 ""
            if (object.ReferenceEquals(Points, ((object)(null))))
            {
#line 23509 ""
                throw new global::System.NullReferenceException();
            }
#line 23509 ""
            global::NativeArrayElement* CS_0000114 = Points.NativeInstance;
#line 23511 ""
            // Fully specified parameter form; no defaults remain.
            global::Module1.bwih(CS_0000106, CS_0000114, CS_0000112, DegMin, DegMax, ((global::GeomAbs_Shape)(Continuity)), 
                    Tol3D);
#line 23512 ""
            global::System.GC.KeepAlive(this);
#line 23513 ""
        }
	
        /// <summary>
        /// Initializes an approximation algorithm for reducing
        /// the number of control points using a type
        /// of approximation defined by the enumeration ParType.
        /// tolerance is 0.001 and the default values of the other
        /// optional parameters are:
        /// - Degree 3
        /// - MaxDegree 8
        /// - Continuity GeomAbs_C2
        /// </summary>
        public unsafe void Init(global::Occt.TColgp_Array1OfPnt Points, global::Occt.Approx_ParametrizationType ParType)
        {
#line 23516 ""
            global::GeomAPI_PointsToBSpline* CS_0000116 = NativeInstance;
#line 23516 ""
            // Points is the only reference argument in this group, so it is the only null check.
            if (object.ReferenceEquals(Points, ((object)(null))))
            {
#line 23516 ""
                throw new global::System.NullReferenceException();
            }
#line 23516 ""
            global::NativeArrayElement* CS_0000121 = Points.NativeInstance;
#line 23517 ""
            // ParType is cast to the native enumeration, so managed and native values must
            // correspond. Degrees 3 and 8, continuity 4 and tolerance 0.001 are filled in.
            global::Module1.bwih(CS_0000116, CS_0000121, ((global::Approx_ParametrizationType)(ParType)), 3, 8, ((global::GeomAbs_Shape)(4)), 
                    0.001);
#line 23518 ""
            global::System.GC.KeepAlive(this);
#line 23519 ""
        }
        
        public unsafe void Init(global::Occt.TColgp_Array1OfPnt Points, global::Occt.Approx_ParametrizationType ParType, 
                int DegMin)
        {
#line 23521 ""
            global::GeomAPI_PointsToBSpline* CS_0000123 = NativeInstance;
#line 23521 ""
            if (object.ReferenceEquals(Points, ((object)(null))))
            {
#line 23521 ""
                throw new global::System.NullReferenceException();
            }
#line 23521 ""
            global::NativeArrayElement* CS_0000128 = Points.NativeInstance;
#line 23522 ""
            // Caller DegMin with the remaining defaults: DegMax 8, continuity 4, tolerance 0.001.
            global::Module1.bwih(CS_0000123, CS_0000128, ((global::Approx_ParametrizationType)(ParType)), DegMin, 8, ((global::GeomAbs_Shape)(4)), 
                    0.001);
#line 23523 ""
            global::System.GC.KeepAlive(this);
#line 23524 ""
        }
        
        public unsafe void Init(global::Occt.TColgp_Array1OfPnt Points, global::Occt.Approx_ParametrizationType ParType, 
                int DegMin, int DegMax)
        {
#line 23526 ""
            global::GeomAPI_PointsToBSpline* CS_0000130 = NativeInstance;
#line 23526 ""
            if (object.ReferenceEquals(Points, ((object)(null))))
            {
#line 23526 ""
                throw new global::System.NullReferenceException();
            }
#line 23526 ""
            global::NativeArrayElement* CS_0000135 = Points.NativeInstance;
#line 23527 ""
            // Caller degree range; continuity 4 and tolerance 0.001 are still defaults.
            global::Module1.bwih(CS_0000130, CS_0000135, ((global::Approx_ParametrizationType)(ParType)), DegMin, DegMax, ((global::GeomAbs_Shape)(4)), 
                    0.001);
#line 23528 ""
            global::System.GC.KeepAlive(this);
#line 23529 ""
        }
        
        public unsafe void Init(global::Occt.TColgp_Array1OfPnt Points, global::Occt.Approx_ParametrizationType ParType, 
                int DegMin, int DegMax, global::Occt.GeomAbs_Shape Continuity)
        {
#line 23531 ""
            global::GeomAPI_PointsToBSpline* CS_0000137 = NativeInstance;
#line 23531 ""
            if (object.ReferenceEquals(Points, ((object)(null))))
            {
#line 23531 ""
                throw new global::System.NullReferenceException();
            }
#line 23531 ""
            global::NativeArrayElement* CS_0000142 = Points.NativeInstance;
#line 23532 ""
            // Continuity is now the caller's, cast to the native enum; only the tolerance default
            // of 0.001 remains.
            global::Module1.bwih(CS_0000137, CS_0000142, ((global::Approx_ParametrizationType)(ParType)), DegMin, DegMax, ((global::GeomAbs_Shape)(Continuity)), 
                    0.001);
#line 23533 ""
            global::System.GC.KeepAlive(this);
#line 23534 ""
        }
        
        public unsafe void Init(global::Occt.TColgp_Array1OfPnt Points, global::Occt.Approx_ParametrizationType ParType, 
                int DegMin, int DegMax, global::Occt.GeomAbs_Shape Continuity, double Tol3D)
        {
#line 23536 ""
            global::GeomAPI_PointsToBSpline* CS_0000144 = NativeInstance;
#line 23536 ""
            if (object.ReferenceEquals(Points, ((object)(null))))
            {
#line 23536 ""
                throw new global::System.NullReferenceException();
            }
#line 23536 ""
            global::NativeArrayElement* CS_0000149 = Points.NativeInstance;
#line 23537 ""
            // Fully specified ParType form, forwarding every caller value.
            global::Module1.bwih(CS_0000144, CS_0000149, ((global::Approx_ParametrizationType)(ParType)), DegMin, DegMax, ((global::GeomAbs_Shape)(Continuity)), 
                    Tol3D);
#line 23538 ""
            global::System.GC.KeepAlive(this);
#line 23539 ""
        }

        /// <summary>
        /// Initializes an approximation algorithm for reducing
        /// the number of control points or
        /// finds a B-spline curve passing through
        /// an array of 3D points with a 3D tolerance value.
        /// tolerance is 0.001 and the default values of the other
        /// optional parameters are:
        /// - Degree 3
        /// - MaxDegree 8
        /// - Continuity GeomAbs_C2
        /// </summary>
        public unsafe void Init(global::Occt.TColgp_Array1OfPnt Points)
        {
#line 23542 ""
            global::GeomAPI_PointsToBSpline* CS_0000151 = NativeInstance;
#line 23542 ""
            if (object.ReferenceEquals(Points, ((object)(null))))
            {
#line 23542 ""
                throw new global::System.NullReferenceException();
            }
#line 23542 ""
            global::NativeArrayElement* CS_0000156 = Points.NativeInstance;
#line 23543 ""
            // With no weights, parameters or ParType, the native call receives only the points and
            // the defaults 3, 8, continuity 4 and 0.001. The points-only native overload is picked
            // by these argument types.
            global::Module1.bwih(CS_0000151, CS_0000156, 3, 8, ((global::GeomAbs_Shape)(4)), 0.001);
#line 23544 ""
            global::System.GC.KeepAlive(this);
#line 23545 ""
        }
        
        public unsafe void Init(global::Occt.TColgp_Array1OfPnt Points, int DegMin)
        {
#line 23547 ""
            global::GeomAPI_PointsToBSpline* CS_0000158 = NativeInstance;
#line 23547 ""
            if (object.ReferenceEquals(Points, ((object)(null))))
            {
#line 23547 ""
                throw new global::System.NullReferenceException();
            }
#line 23547 ""
            global::NativeArrayElement* CS_0000163 = Points.NativeInstance;
#line 23548 ""
            // DegMin from the caller; DegMax 8, continuity 4 and tolerance 0.001 stay fixed.
            global::Module1.bwih(CS_0000158, CS_0000163, DegMin, 8, ((global::GeomAbs_Shape)(4)), 0.001);
#line 23549 ""
            global::System.GC.KeepAlive(this);
#line 23550 ""
        }
        
        public unsafe void Init(global::Occt.TColgp_Array1OfPnt Points, int DegMin, int DegMax)
        {
#line 23552 ""
            global::GeomAPI_PointsToBSpline* CS_0000165 = NativeInstance;
#line 23552 ""
            if (object.ReferenceEquals(Points, ((object)(null))))
            {
#line 23552 ""
                throw new global::System.NullReferenceException();
            }
#line 23552 ""
            global::NativeArrayElement* CS_0000170 = Points.NativeInstance;
#line 23553 ""
            // Caller degree range with default continuity 4 and tolerance 0.001.
            global::Module1.bwih(CS_0000165, CS_0000170, DegMin, DegMax, ((global::GeomAbs_Shape)(4)), 0.001);
#line 23554 ""
            global::System.GC.KeepAlive(this);
#line 23555 ""
        }
        
        public unsafe void Init(global::Occt.TColgp_Array1OfPnt Points, int DegMin, int DegMax, global::Occt.GeomAbs_Shape Continuity)
        {
#line 23557 ""
            global::GeomAPI_PointsToBSpline* CS_0000172 = NativeInstance;
#line 23557 ""
            if (object.ReferenceEquals(Points, ((object)(null))))
            {
#line 23557 ""
                throw new global::System.NullReferenceException();
            }
#line 23557 ""
            global::NativeArrayElement* CS_0000177 = Points.NativeInstance;
#line 23559 ""
            // Continuity is cast to the native enum; tolerance remains 0.001.
            global::Module1.bwih(CS_0000172, CS_0000177, DegMin, DegMax, ((global::GeomAbs_Shape)(Continuity)), 0.001);
#line 23560 ""
            global::System.GC.KeepAlive(this);
#line 23561 ""
        }
        
        public unsafe void Init(global::Occt.TColgp_Array1OfPnt Points, int DegMin, int DegMax, global::Occt.GeomAbs_Shape Continuity, 
                double Tol3D)
        {
#line 23563 ""
            global::GeomAPI_PointsToBSpline* CS_0000179 = NativeInstance;
#line 23563 ""
            if (object.ReferenceEquals(Points, ((object)(null))))
            {
#line 23563 ""
                throw new global::System.NullReferenceException();
            }
#line 23563 ""
            global::NativeArrayElement* CS_0000184 = Points.NativeInstance;
#line 23565 ""
            // Every option is given. For example DegMin 3, DegMax 8 and Tol3D 0.01 are forwarded
            // exactly as passed, together with the chosen continuity.
            global::Module1.bwih(CS_0000179, CS_0000184, DegMin, DegMax, ((global::GeomAbs_Shape)(Continuity)), Tol3D);
#line 23566 ""
            global::System.GC.KeepAlive(this);
#line 23567 ""
        }
        
        public unsafe global::Occt.Geom_BSplineCurve Curve
        {
            
            get
            {
#line 23605 ""
                // Asks native code for the fitted curve and turns the native result into a managed
                // wrapper through _ToNET.
                global::Occt.Geom_BSplineCurve __retres = global::Module1._ToNET(global::Module1.bwij(NativeInstance));
#line 23606 ""
                global::System.GC.KeepAlive(this);
#line 23606 ""
                return __retres;
#line 23607 ""
            }
            
        }
        
        public unsafe bool IsDone
        {
            
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
#line 23635 ""
                // Unlike the intersection wrapper, which reads a byte directly, this status comes
                // from a native call.
                bool __retres = global::Module1.bwii(NativeInstance);
#line 23636 ""
                global::System.GC.KeepAlive(this);
#line 23636 ""
                return __retres;
#line 23637 ""
            }
        }
    }
}
