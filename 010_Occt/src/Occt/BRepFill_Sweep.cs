/*
 * Managed wrapper over a native sweep builder. Each instance method passes the wrapped pointer,
 * plus the native forms of its arguments, to one native entry point in Module1. It then calls
 * GC.KeepAlive(this) so the wrapper cannot be collected while that call runs. The setters
 * configure bounds, tolerances, angular control and C1 approximation. Build fills three newly
 * created output containers, and IsDone and ErrorOnSurface read state back from the native object.
 * Overloads with fewer arguments supply fixed defaults, and To and Cast convert raw IntPtr values,
 * treating zero as no object.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using NativeHandles;

namespace Occt
{
	public unsafe partial class BRepFill_Sweep : SweepNativeBase
    {
        #region 构造/析构函数

		/// <summary>
		/// Zero maps to a null pointer; any other value is reinterpreted as is.
		/// </summary>
		public static global::BRepFill_Sweep* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			{
				return (global::BRepFill_Sweep*)0;
			}
			return (global::BRepFill_Sweep*)instancePtr.ToPointer();
		}

		/// <summary>
		/// Zero yields null rather than an empty wrapper, so callers must null-check; otherwise
		/// deleteOnFinalize sets whether the new wrapper owns the object.
		/// </summary>
		public static BRepFill_Sweep Cast(global::System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			return ((IntPtr)instance == IntPtr.Zero) ? null : new BRepFill_Sweep((global::BRepFill_Sweep*)(void*)instance, deleteOnFinalize);
		}

        /// <summary>
        /// Same as above, but ownership is left to the one-argument constructor.
        /// </summary>
        public static BRepFill_Sweep Cast(global::System.IntPtr instance)
		{
			return ((IntPtr)instance == IntPtr.Zero) ? null : new BRepFill_Sweep((global::BRepFill_Sweep*)(void*)instance);
		}

        #endregion

        #region 公共属性

		
		/// <summary>
        /// 克隆自身
        /// </summary>
		/// <returns></returns>
		public override object Clone()
		{
			// The clone shares the same native pointer but does not own it.
			return new BRepFill_Sweep(NativeInstance, false);
		}

		
		/// <summary>
		/// Both wires are passed by native pointer; null wire wrappers would throw when
		/// NativeInstance is read.
		/// </summary>
		public void SetBounds(TopoDS_Wire FirstShape, TopoDS_Wire LastShape)
		{
			Module1.btkx((global::BRepFill_Sweep*)NativeInstance, FirstShape.NativeInstance, LastShape.NativeInstance);
			GC.KeepAlive(this);
		}
		
		/// <summary>
		/// Missing arguments take defaults: SetTolerance(0.001) sends Tol3d 0.001, BoundTol 1.0,
		/// Tol2d 0.00001 and TolAngular 0.01 to the same native call as the four-argument overload.
		/// </summary>
		public void SetTolerance(double Tol3d)
		{
			Module1.btkw((global::BRepFill_Sweep*)NativeInstance, Tol3d, 1.0, 0.00001, 0.01);
			GC.KeepAlive(this);
		}
		
		/// <summary>
		/// Only Tol2d 0.00001 and TolAngular 0.01 are defaulted here.
		/// </summary>
		public void SetTolerance(double Tol3d, double BoundTol)
		{
			Module1.btkw((global::BRepFill_Sweep*)NativeInstance, Tol3d, BoundTol, 0.00001, 0.01);
			GC.KeepAlive(this);
		}
		
		/// <summary>
		/// Only TolAngular is defaulted, to 0.01.
		/// </summary>
		public void SetTolerance(double Tol3d, double BoundTol, double Tol2d)
		{
			Module1.btkw((global::BRepFill_Sweep*)NativeInstance, Tol3d, BoundTol, Tol2d, 0.01);
			GC.KeepAlive(this);
		}
		
		public void SetTolerance(double Tol3d, double BoundTol, double Tol2d, double TolAngular)
		{
			Module1.btkw((global::BRepFill_Sweep*)NativeInstance, Tol3d, BoundTol, Tol2d, TolAngular);
			GC.KeepAlive(this);
		}
		
		/// <summary>
		/// Defaults are AngleMin 0.01 and AngleMax 6.0; SetAngularControl(0.1) therefore sends 0.1
		/// and 6.0.
		/// </summary>
		public void SetAngularControl()
		{
			Module1.btkv((global::BRepFill_Sweep*)NativeInstance, 0.01, 6.0);
			GC.KeepAlive(this);
		}
		
		public void SetAngularControl(double AngleMin)
		{
			Module1.btkv((global::BRepFill_Sweep*)NativeInstance, AngleMin, 6.0);
			GC.KeepAlive(this);
		}
		
		public void SetAngularControl(double AngleMin, double AngleMax)
		{
			Module1.btkv((global::BRepFill_Sweep*)NativeInstance, AngleMin, AngleMax);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// The flag is marshalled as a one-byte boolean and forwarded unchanged.
		/// </summary>
		public void SetForceApproxC1([MarshalAs(UnmanagedType.U1)] bool ForceApproxC1)
		{
			Module1.btku((global::BRepFill_Sweep*)NativeInstance, ForceApproxC1);
			GC.KeepAlive(this);
		}
		
		/// <summary>
		/// Each Build overload creates new empty output containers, replacing whatever the caller's
		/// variables held, and passes their native pointers for the native call to write into.
		/// Missing arguments default to BRepFill_Modified, GeomAbs_C2, GeomFill_Location, Degmax 11
		/// and Segmax 30.
		/// </summary>
		public void Build(out TopTools_MapOfShape ReversedEdges, out BRepFill_DataMapOfShapeHArray2OfShape Tapes, out BRepFill_DataMapOfShapeHArray2OfShape Rails)
		{
			ReversedEdges = new TopTools_MapOfShape();
			Tapes = new BRepFill_DataMapOfShapeHArray2OfShape();
			Rails = new BRepFill_DataMapOfShapeHArray2OfShape();
			Module1.btkt((global::BRepFill_Sweep*)NativeInstance, ReversedEdges.NativeInstance, Tapes.NativeInstance, Rails.NativeInstance, (global::BRepFill_TransitionStyle)BRepFill_TransitionStyle.BRepFill_Modified, (global::GeomAbs_Shape)GeomAbs_Shape.GeomAbs_C2, (global::GeomFill_ApproxStyle)GeomFill_ApproxStyle.GeomFill_Location, 11, 30);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Only Transition is chosen here; C2 continuity, Location approximation, 11 and 30 still
		/// come from the defaults.
		/// </summary>
		public void Build(out TopTools_MapOfShape ReversedEdges, out BRepFill_DataMapOfShapeHArray2OfShape Tapes, out BRepFill_DataMapOfShapeHArray2OfShape Rails, BRepFill_TransitionStyle Transition)
		{
			ReversedEdges = new TopTools_MapOfShape();
			Tapes = new BRepFill_DataMapOfShapeHArray2OfShape();
			Rails = new BRepFill_DataMapOfShapeHArray2OfShape();
			Module1.btkt((global::BRepFill_Sweep*)NativeInstance, ReversedEdges.NativeInstance, Tapes.NativeInstance, Rails.NativeInstance, (global::BRepFill_TransitionStyle)Transition, (global::GeomAbs_Shape)GeomAbs_Shape.GeomAbs_C2, (global::GeomFill_ApproxStyle)GeomFill_ApproxStyle.GeomFill_Location, 11, 30);
			GC.KeepAlive(this);
		}
		
		/// <summary>
		/// Transition and Continuity are passed through; approximation style, Degmax and Segmax
		/// stay at Location, 11 and 30.
		/// </summary>
		public void Build(out TopTools_MapOfShape ReversedEdges, out BRepFill_DataMapOfShapeHArray2OfShape Tapes, out BRepFill_DataMapOfShapeHArray2OfShape Rails, BRepFill_TransitionStyle Transition, GeomAbs_Shape Continuity)
		{
			ReversedEdges = new TopTools_MapOfShape();
			Tapes = new BRepFill_DataMapOfShapeHArray2OfShape();
			Rails = new BRepFill_DataMapOfShapeHArray2OfShape();
			Module1.btkt((global::BRepFill_Sweep*)NativeInstance, ReversedEdges.NativeInstance, Tapes.NativeInstance, Rails.NativeInstance, (global::BRepFill_TransitionStyle)Transition, (global::GeomAbs_Shape)Continuity, (global::GeomFill_ApproxStyle)GeomFill_ApproxStyle.GeomFill_Location, 11, 30);
			GC.KeepAlive(this);
		}
		
		/// <summary>
		/// Approx is also passed through; only Degmax 11 and Segmax 30 are defaulted.
		/// </summary>
		public void Build(out TopTools_MapOfShape ReversedEdges, out BRepFill_DataMapOfShapeHArray2OfShape Tapes, out BRepFill_DataMapOfShapeHArray2OfShape Rails, BRepFill_TransitionStyle Transition, GeomAbs_Shape Continuity, GeomFill_ApproxStyle Approx)
		{
			ReversedEdges = new TopTools_MapOfShape();
			Tapes = new BRepFill_DataMapOfShapeHArray2OfShape();
			Rails = new BRepFill_DataMapOfShapeHArray2OfShape();
			Module1.btkt((global::BRepFill_Sweep*)NativeInstance, ReversedEdges.NativeInstance, Tapes.NativeInstance, Rails.NativeInstance, (global::BRepFill_TransitionStyle)Transition, (global::GeomAbs_Shape)Continuity, (global::GeomFill_ApproxStyle)Approx, 11, 30);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Degmax is passed through; Segmax stays 30.
		/// </summary>
		public void Build(out TopTools_MapOfShape ReversedEdges, out BRepFill_DataMapOfShapeHArray2OfShape Tapes, out BRepFill_DataMapOfShapeHArray2OfShape Rails, BRepFill_TransitionStyle Transition, GeomAbs_Shape Continuity, GeomFill_ApproxStyle Approx, int Degmax)
		{
			ReversedEdges = new TopTools_MapOfShape();
			Tapes = new BRepFill_DataMapOfShapeHArray2OfShape();
			Rails = new BRepFill_DataMapOfShapeHArray2OfShape();
			Module1.btkt((global::BRepFill_Sweep*)NativeInstance, ReversedEdges.NativeInstance, Tapes.NativeInstance, Rails.NativeInstance, (global::BRepFill_TransitionStyle)Transition, (global::GeomAbs_Shape)Continuity, (global::GeomFill_ApproxStyle)Approx, Degmax, 30);
			GC.KeepAlive(this);
		}
		
		/// <summary>
		/// All nine arguments reach the native call without defaults.
		/// </summary>
		public void Build(out TopTools_MapOfShape ReversedEdges, out BRepFill_DataMapOfShapeHArray2OfShape Tapes, out BRepFill_DataMapOfShapeHArray2OfShape Rails, BRepFill_TransitionStyle Transition, GeomAbs_Shape Continuity, GeomFill_ApproxStyle Approx, int Degmax, int Segmax)
		{
			ReversedEdges = new TopTools_MapOfShape();
			Tapes = new BRepFill_DataMapOfShapeHArray2OfShape();
			Rails = new BRepFill_DataMapOfShapeHArray2OfShape();
			Module1.btkt((global::BRepFill_Sweep*)NativeInstance, ReversedEdges.NativeInstance, Tapes.NativeInstance, Rails.NativeInstance, (global::BRepFill_TransitionStyle)Transition, (global::GeomAbs_Shape)Continuity, (global::GeomFill_ApproxStyle)Approx, Degmax, Segmax);
			GC.KeepAlive(this);
		}
		
		/// <summary>
		/// Read from the native object on every access; the wrapper caches nothing.
		/// </summary>
		public bool IsDone
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result = Module1.btld((global::BRepFill_Sweep*)NativeInstance);
				GC.KeepAlive(this);
				return result;
			}
		}
		
		/// <summary>
		/// Like IsDone, fetched from the native object on each read.
		/// </summary>
		public double ErrorOnSurface
		{
			get
			{
				double result = Module1.btlb((global::BRepFill_Sweep*)NativeInstance);
				GC.KeepAlive(this);
				return result;
			}
		}
        #endregion
    }
}
