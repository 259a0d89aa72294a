using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;

using System.Runtime;

using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;


using System.Runtime.Versioning;

using System.Security;
using System.Security.Permissions;

using System.Xml.Serialization;
using NativeHandles;
namespace Occt
{
    public partial class BRepOffsetAPI_MakeFilling : BRepBuilderAPI_MakeShape
    {
        /// <summary>
        /// Converts a raw address to a typed native pointer. A zero address gives a null pointer,
        /// and nothing is checked beyond that.
        /// </summary>
        public static unsafe global::BRepOffsetAPI_MakeFilling* To(IntPtr instancePtr)
		{
		
		    // A zero address gives back the default null pointer, so callers must test the result
		    // before using it.
		    if (instancePtr == IntPtr.Zero) return default(global::BRepOffsetAPI_MakeFilling*);
		
			var instance = (global::BRepOffsetAPI_MakeFilling*)instancePtr.ToPointer();
			return instance;
		}
		
		/// <summary>
		/// Wraps an existing native instance. When deleteOnFinalize is true, the wrapper owns the
		/// native object and releases it on dispose. When it is false, the caller keeps ownership.
		/// </summary>
		public static unsafe BRepOffsetAPI_MakeFilling Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
		    BRepOffsetAPI_MakeFilling wrapper;
		
		    // A zero address gives null instead of a wrapper around a null pointer, so a null
		    // result means there was no native object.
		    if (instance == IntPtr.Zero) wrapper = null;
		
		    else
			{
			    wrapper = new BRepOffsetAPI_MakeFilling((global::BRepOffsetAPI_MakeFilling*)instance.ToPointer(), deleteOnFinalize);
			}
			
			return wrapper;
        }
		
		/// <summary>
		/// Wraps an existing native instance without naming ownership. The constructor with one
		/// argument decides who releases it.
		/// </summary>
		public static unsafe BRepOffsetAPI_MakeFilling Cast(IntPtr instance)
        {
		    BRepOffsetAPI_MakeFilling wrapper;
		
		    if (instance == IntPtr.Zero) wrapper = null;
		
		    else
			{
			    wrapper = new BRepOffsetAPI_MakeFilling((global::BRepOffsetAPI_MakeFilling*)instance.ToPointer());
			}
			
			return wrapper;
        }
		
		/// <summary>
        /// Returns a new wrapper around the same native instance.
        /// </summary>
        public override unsafe object Clone()
        {
		    // The clone shares the native object with this wrapper, so both compare equal and any
		    // change through one is seen through the other.
		    return new BRepOffsetAPI_MakeFilling(NativeInstance, false);
		}
		
		/// <summary>
		/// Sets the values of Tolerances.
		/// Tol2d    = tolerance used to project the initial surface.
		/// Tol3d    = tolerance used for 3d computations.
		/// TolAng   = angular tolerance use to test if the normal to surfaces are coherent.
		/// TolCurv  = curvature tolerance used to test if the support surfaces are in G2 constraint.
		/// </summary>
		public unsafe void SetConstrParam()
		{
			// Defaults: Tol2d 1E-05, Tol3d 0.0001, TolAng 0.01, TolCurv 0.1. Each shorter overload
			// passes its own arguments and fills the rest from these values.
			Module1.btyp(NativeInstance, 1E-05, 0.0001, 0.01, 0.1);
			// Keeps this wrapper reachable until the native call returns, so a finalizer cannot
			// release the native object while the call is using it. Every native call below ends
			// the same way.
			GC.KeepAlive(this);
		}
		
		/// <summary>
		/// Sets the values of Tolerances.
		/// Tol2d    = tolerance used to project the initial surface.
		/// Tol3d    = tolerance used for 3d computations.
		/// TolAng   = angular tolerance use to test if the normal to surfaces are coherent.
		/// TolCurv  = curvature tolerance used to test if the support surfaces are in G2 constraint.
		/// </summary>
		public unsafe void SetConstrParam(double Tol2d)
		{
			// Only Tol2d is given. Tol3d 0.0001, TolAng 0.01 and TolCurv 0.1 stay at their
			// defaults.
			Module1.btyp(NativeInstance, Tol2d, 0.0001, 0.01, 0.1);
			GC.KeepAlive(this);
		}
		
		/// <summary>
		/// Sets the values of Tolerances.
		/// Tol2d    = tolerance used to project the initial surface.
		/// Tol3d    = tolerance used for 3d computations.
		/// TolAng   = angular tolerance use to test if the normal to surfaces are coherent.
		/// TolCurv  = curvature tolerance used to test if the support surfaces are in G2 constraint.
		/// </summary>
		public unsafe void SetConstrParam(double Tol2d, double Tol3d)
		{
			// TolAng 0.01 and TolCurv 0.1 stay at their defaults.
			Module1.btyp(NativeInstance, Tol2d, Tol3d, 0.01, 0.1);
			GC.KeepAlive(this);
		}
		
		/// <summary>
		/// Sets the values of Tolerances.
		/// Tol2d    = tolerance used to project the initial surface.
		/// Tol3d    = tolerance used for 3d computations.
		/// TolAng   = angular tolerance use to test if the normal to surfaces are coherent.
		/// TolCurv  = curvature tolerance used to test if the support surfaces are in G2 constraint.
		/// </summary>
		public unsafe void SetConstrParam(double Tol2d, double Tol3d, double TolAng)
		{
			// TolCurv 0.1 stays at its default.
			Module1.btyp(NativeInstance, Tol2d, Tol3d, TolAng, 0.1);
			GC.KeepAlive(this);
		}
		
		/// <summary>
		/// Sets the values of Tolerances.
		/// Tol2d    = tolerance used to project the initial surface.
		/// Tol3d    = tolerance used for 3d computations.
		/// TolAng   = angular tolerance use to test if the normal to surfaces are coherent.
		/// TolCurv  = curvature tolerance used to test if the support surfaces are in G2 constraint.
		/// </summary>
		public unsafe void SetConstrParam(double Tol2d, double Tol3d, double TolAng, double TolCurv)
		{
			Module1.btyp(NativeInstance, Tol2d, Tol3d, TolAng, TolCurv);
			GC.KeepAlive(this);
		}
		
		/// <summary>
		/// Initializes the parameters for the resolution.
		/// Degree   = Degree givenfor the curves approximated.
		/// NbPtsOnCur = average numbers of points to discretise constraints.
		/// NbIter   = numbers of iterations for edges.
		/// Anistropie = has to be true, if it is necessary to favour the
		/// jeometry over the repartition of parameters.
		/// Default parameters :
		/// Degree     = 3
		/// NbPtsOnCur =15
		/// NbIterations = 2
		/// Geometry > Parameters
		/// </summary>
		public unsafe void SetResolParam()
		{
			// Defaults: Degree 3, NbPtsOnCur 15, NbIter 2, Anisotropie false. Each shorter
			// overload replaces only the leading values.
			Module1.btyo(NativeInstance, 3, 15, 2, false);
			GC.KeepAlive(this);
		}
		
		/// <summary>
		/// Initializes the parameters for the resolution.
		/// Degree   = Degree givenfor the curves approximated.
		/// NbPtsOnCur = average numbers of points to discretise constraints.
		/// NbIter   = numbers of iterations for edges.
		/// Anistropie = has to be true, if it is necessary to favour the
		/// jeometry over the repartition of parameters.
		/// Default parameters :
		/// Degree     = 3
		/// NbPtsOnCur =15
		/// NbIterations = 2
		/// Geometry > Parameters
		/// </summary>
		public unsafe void SetResolParam(int Degree)
		{
			// Only Degree is given. NbPtsOnCur 15, NbIter 2 and Anisotropie false stay at their
			// defaults.
			Module1.btyo(NativeInstance, Degree, 15, 2, false);
			GC.KeepAlive(this);
		}
		
		/// <summary>
		/// Initializes the parameters for the resolution.
		/// Degree   = Degree givenfor the curves approximated.
		/// NbPtsOnCur = average numbers of points to discretise constraints.
		/// NbIter   = numbers of iterations for edges.
		/// Anistropie = has to be true, if it is necessary to favour the
		/// jeometry over the repartition of parameters.
		/// Default parameters :
		/// Degree     = 3
		/// NbPtsOnCur =15
		/// NbIterations = 2
		/// Geometry > Parameters
		/// </summary>
		public unsafe void SetResolParam(int Degree, int NbPtsOnCur)
		{
			// NbIter 2 and Anisotropie false stay at their defaults.
			Module1.btyo(NativeInstance, Degree, NbPtsOnCur, 2, false);
			GC.KeepAlive(this);
		}
		
		/// <summary>
		/// Initializes the parameters for the resolution.
		/// Degree   = Degree givenfor the curves approximated.
		/// NbPtsOnCur = average numbers of points to discretise constraints.
		/// NbIter   = numbers of iterations for edges.
		/// Anistropie = has to be true, if it is necessary to favour the
		/// jeometry over the repartition of parameters.
		/// Default parameters :
		/// Degree     = 3
		/// NbPtsOnCur =15
		/// NbIterations = 2
		/// Geometry > Parameters
		/// </summary>
		public unsafe void SetResolParam(int Degree, int NbPtsOnCur, int NbIter)
		{
			// Anisotropie stays false.
			Module1.btyo(NativeInstance, Degree, NbPtsOnCur, NbIter, false);
			GC.KeepAlive(this);
		}
		
		/// <summary>
		/// Initializes the parameters for the resolution.
		/// Degree   = Degree givenfor the curves approximated.
		/// NbPtsOnCur = average numbers of points to discretise constraints.
		/// NbIter   = numbers of iterations for edges.
		/// Anistropie = has to be true, if it is necessary to favour the
		/// jeometry over the repartition of parameters.
		/// Default parameters :
		/// Degree     = 3
		/// NbPtsOnCur =15
		/// NbIterations = 2
		/// Geometry > Parameters
		/// </summary>
		public unsafe void SetResolParam(int Degree, int NbPtsOnCur, int NbIter, [MarshalAs(UnmanagedType.U1)] bool Anisotropie)
		{
			Module1.btyo(NativeInstance, Degree, NbPtsOnCur, NbIter, Anisotropie);
			GC.KeepAlive(this);
		}
		
		/// <summary>
		/// Defines the approximations criteria.
		/// MaxDeg   = maximum number of degree of continuity C
		/// MaxSegments = maximum number of patch used to approximate the result.
		/// </summary>
		public unsafe void SetApproxParam()
		{
			// Defaults: MaxDeg 8, MaxSegments 9.
			Module1.btyn(NativeInstance, 8, 9);
			GC.KeepAlive(this);
		}
		
		/// <summary>
		/// Defines the approximations criteria.
		/// MaxDeg   = maximum number of degree of continuity C
		/// MaxSegments = maximum number of patch used to approximate the result.
		/// </summary>
		public unsafe void SetApproxParam(int MaxDeg)
		{
			// MaxSegments stays at 9.
			Module1.btyn(NativeInstance, MaxDeg, 9);
			GC.KeepAlive(this);
		}
		
		/// <summary>
		/// Defines the approximations criteria.
		/// MaxDeg   = maximum number of degree of continuity C
		/// MaxSegments = maximum number of patch used to approximate the result.
		/// </summary>
		public unsafe void SetApproxParam(int MaxDeg, int MaxSegments)
		{
			Module1.btyn(NativeInstance, MaxDeg, MaxSegments);
			GC.KeepAlive(this);
		}
		
		/// <summary>
		/// Initialize with a support surface the components loaded in <me>.
		/// </summary>
		/// <param name="Surf">TopoDS_Face</param>
		public unsafe void LoadInitSurface(TopoDS_Face Surf)
		{
			// The own native pointer is read before the argument is checked.
			var cppRef = NativeInstance;
			// A null face is rejected here with NullReferenceException, before anything reaches
			// native code.
			if (Surf == null) throw new System.NullReferenceException();
			var arg0 = Surf.NativeInstance;
			Module1.btym(cppRef, arg0);
			GC.KeepAlive(this);
		}
		
		/// <summary>
		/// Adds a point in the context.
		/// Returns the index of the constraint in the table.
		/// </summary>
		public unsafe int Add(double U, double V, TopoDS_Face Support, Occt.GeomAbs_Shape Order)
		{
			var cppRef = NativeInstance;
			if (Support == null) throw new System.NullReferenceException();
			var arg3 = Support.NativeInstance;
			// The enum value is cast straight to the native GeomAbs_Shape, so both enums must keep
			// the same numeric values.
			var __ret = Module1.btyl(cppRef, U, V, arg3, (global::GeomAbs_Shape)Order);
			GC.KeepAlive(this);
			return __ret;
		}
		
		/// <summary>
		/// Adds a point in the context.
		/// Returns the index of the constraint in the table.
		/// </summary>
		public unsafe int Add(Occt.gp_Pnt Point)
		{
			var cppRef = NativeInstance;
			// The managed point is converted to its native form before the call.
			var arg1 = Module1._ToCPP(Point);
			var __ret = Module1.btyl(cppRef, arg1);
			GC.KeepAlive(this);
			return __ret;
		}
		
		/// <summary>
		/// Adds a constraint surface in the table.
		/// Returns the index of the constraint in the table.
		/// </summary>
		public unsafe int Add(TopoDS_Face Support, Occt.GeomAbs_Shape Order)
		{
			var cppRef = NativeInstance;
			if (Support == null) throw new System.NullReferenceException();
			var arg2 = Support.NativeInstance;
			var __ret = Module1.btyl(cppRef, arg2, (global::GeomAbs_Shape)Order);
			GC.KeepAlive(this);
			return __ret;
		}
		
		/// <summary>
		/// aConstr : Curve on a face
		/// aSupport : Face
		/// aOrder : Order of constraint
		/// Adds a constraint curve on a face in the table
		/// Returns the index of the constraint in the table.
		/// </summary>
		/// <param name="Constr">TopoDS_Edge</param>
		/// <param name="Support">TopoDS_Face</param>
		/// <param name="Order">Occt.GeomAbs_Shape</param>
		public unsafe int Add(TopoDS_Edge Constr, TopoDS_Face Support, Occt.GeomAbs_Shape Order)
		{
			var cppRef = NativeInstance;
			// Support is checked before Constr. If both are null the same exception type is thrown
			// either way.
			if (Support == null) throw new System.NullReferenceException();
			var arg1 = Support.NativeInstance;
			if (Constr == null) throw new System.NullReferenceException();
			var arg0 = Constr.NativeInstance;
			// IsBound defaults to true when it is not given.
			var __ret = Module1.btyl(cppRef, arg0, arg1, (global::GeomAbs_Shape)Order, true);
			GC.KeepAlive(this);
			return __ret;
		}
		
		/// <summary>
		/// aConstr : Curve on a face
		/// aSupport : Face
		/// aOrder : Order of constraint
		/// Adds a constraint curve on a face in the table
		/// Returns the index of the constraint in the table.
		/// </summary>
		/// <param name="Constr">TopoDS_Edge</param>
		/// <param name="Support">TopoDS_Face</param>
		/// <param name="Order">Occt.GeomAbs_Shape</param>
		public unsafe int Add(TopoDS_Edge Constr, TopoDS_Face Support, Occt.GeomAbs_Shape Order, [MarshalAs(UnmanagedType.U1)] bool IsBound)
		{
			var cppRef = NativeInstance;
			if (Support == null) throw new System.NullReferenceException();
			var arg1 = Support.NativeInstance;
			if (Constr == null) throw new System.NullReferenceException();
			var arg0 = Constr.NativeInstance;
			var __ret = Module1.btyl(cppRef, arg0, arg1, (global::GeomAbs_Shape)Order, IsBound);
			GC.KeepAlive(this);
			return __ret;
		}
		
		/// <summary>
		/// Adds a constraint curve on surface in the table.
		/// Returns the index of the constraint in the table.
		/// </summary>
		/// <param name="Constr">TopoDS_Edge</param>
		/// <param name="Order">Occt.GeomAbs_Shape</param>
		public unsafe int Add(TopoDS_Edge Constr, Occt.GeomAbs_Shape Order)
		{
			var cppRef = NativeInstance;
			if (Constr == null) throw new System.NullReferenceException();
			var arg0 = Constr.NativeInstance;
			// IsBound defaults to true here as well.
			var __ret = Module1.btyl(cppRef, arg0, (global::GeomAbs_Shape)Order, true);
			GC.KeepAlive(this);
			return __ret;
		}
		
		/// <summary>
		/// aConstr : Curve on a face
		/// aOrder : Order of constraint
		/// Adds a constraint curve on a face in the table
		/// Returns the index of the constraint in the table.
		/// </summary>
		/// <param name="Constr">TopoDS_Edge</param>
		/// <param name="Order">Occt.GeomAbs_Shape</param>
		public unsafe int Add(TopoDS_Edge Constr, Occt.GeomAbs_Shape Order, [MarshalAs(UnmanagedType.U1)] bool IsBound)
		{
			var cppRef = NativeInstance;
			if (Constr == null) throw new System.NullReferenceException();
			var arg0 = Constr.NativeInstance;
			var __ret = Module1.btyl(cppRef, arg0, (global::GeomAbs_Shape)Order, IsBound);
			GC.KeepAlive(this);
			return __ret;
		}
		
		/// <summary>
		/// Returns the max distance between <me> and the Constraint
		/// number Index.
		/// If the methods returns 0., the constraint <Index> is not in the
		/// error range.
		/// </summary>
		public unsafe double G0Error(int Index)
		{
			// Index must be one of the indices returned by Add. A result of 0 means the constraint
			// is not in the error range.
			var __ret = Module1.btyk(NativeInstance, Index);
			GC.KeepAlive(this);
			return __ret;
		}
		
		/// <summary>
		/// Computes the max distance between the result and all the
		/// Constraints.
		/// If the methods returns 0., there is no error.
		/// </summary>
		public unsafe double G0Error()
		{
			// A result of 0 means there is no error against any constraint.
			var __ret = Module1.btyk(NativeInstance);
			GC.KeepAlive(this);
			return __ret;
		}
		
		/// <summary>
		/// Returns the max angle between <me> and the Constraint
		/// number Index.
		/// If the methods returns 0., the constraint <Index> is not in the
		/// error range.
		/// </summary>
		public unsafe double G1Error(int Index)
		{
			// Gives an angle rather than a distance. A result of 0 means the constraint is not in
			// the error range.
			var __ret = Module1.btyj(NativeInstance, Index);
			GC.KeepAlive(this);
			return __ret;
		}
		
		/// <summary>
		/// Computes the max angle between the result and all the
		/// Constraints.
		/// If the methods returns 0., there is no error.
		/// </summary>
		public unsafe double G1Error()
		{
			var __ret = Module1.btyj(NativeInstance);
			GC.KeepAlive(this);
			return __ret;
		}
		
		/// <summary>
		/// Returns the max curvature distance between <me> and the Constraint
		/// number Index.
		/// If the methods returns 0., the constraint <Index> is not in the
		/// error range.
		/// </summary>
		public unsafe double G2Error(int Index)
		{
			// Gives a curvature distance. A result of 0 means the constraint is not in the error
			// range.
			var __ret = Module1.btyi(NativeInstance, Index);
			GC.KeepAlive(this);
			return __ret;
		}
		
		/// <summary>
		/// Computes the max curvature distance between the result and all the
		/// Constraints.
		/// If the methods returns 0., there is no error.
		/// </summary>
		public unsafe double G2Error()
		{
			var __ret = Module1.btyi(NativeInstance);
			GC.KeepAlive(this);
			return __ret;
		}
    }
}
