/*
 * Wraps native fillet and chamfer builders for managed callers. ChFi3d_FilBuilder and
 * ChFi3d_ChBuilder add edges and set radii or distances, and they inherit the parameter, compute
 * and status calls of ChFi3d_Builder. Most instance methods read NativeInstance, check reference
 * arguments for null, and pass raw pointers to a Module1 entry point. They then call GC.KeepAlive
 * so the wrapper cannot be collected while that pointer is still in use. To and Cast turn an
 * IntPtr into a typed pointer or a wrapper, mapping IntPtr.Zero to null, and
 * ChFiDS_ChamfSpine.DownCast picks a registered managed subclass through reflection.
 */
using System;
using System.Runtime.InteropServices;

namespace Occt
{
	public partial class ChFi3d_FilBuilder: ChFi3d_Builder
	{
		/// <summary>
		/// Only reinterprets the address as a typed pointer: IntPtr.Zero becomes null, any other
		/// value is cast without checks, and nothing is wrapped or owned.
		/// </summary>
		public static unsafe global::ChFi3d_FilBuilder* To(System.IntPtr instancePtr)
		{
			if (instancePtr == System.IntPtr.Zero)
				return null;
			else
				return (global::ChFi3d_FilBuilder*)instancePtr.ToPointer();
		}

		/// <summary>
		/// Builds a wrapper around an existing native object, handing deleteOnFinalize to the
		/// constructor unchanged. Zero yields null, not a wrapper around a null pointer.
		/// </summary>
		public static unsafe ChFi3d_FilBuilder Cast(System.IntPtr instance, bool deleteOnFinalize)
		{
			if (instance == System.IntPtr.Zero)
				return null;
			else
				return new ChFi3d_FilBuilder((global::ChFi3d_FilBuilder*)instance.ToPointer(), deleteOnFinalize);
		}
		
		/// <summary>
		/// Uses the constructor without an ownership flag, so ownership follows that constructor's
		/// default.
		/// </summary>
		public static unsafe ChFi3d_FilBuilder Cast(System.IntPtr instance)
		{
			if (instance == System.IntPtr.Zero)
				return null;
			else
				return new ChFi3d_FilBuilder((global::ChFi3d_FilBuilder*)instance.ToPointer());
		}

		/// <summary>
		/// The clone shares the same native pointer but with deleteOnFinalize false, so releasing
		/// the clone never deletes the builder. If the original wrapper owns the builder, the clone
		/// must not be used after the original deletes it.
		/// </summary>
		public unsafe override object Clone ()
		{
			return new ChFi3d_FilBuilder(NativeInstance, false);
		}

		public unsafe ChFi3d_FilletShape FilletShape
		{
			get
			{
				// The enum crosses the boundary by numeric cast in both directions, so the managed
				// and native enums must keep the same underlying values.
				global::ChFi3d_FilletShape returnVal = Module1.ChFi3d_FilBuilder_GetFilletShape(NativeInstance);
				// Keeps this wrapper reachable until the native call has returned, so it cannot be
				// finalized while NativeInstance is still being used.
				System.GC.KeepAlive(this);
				return (ChFi3d_FilletShape)returnVal;
			}
			set
			{
				Module1.ChFi3d_FilBuilder_SetFilletShape(NativeInstance, (global::ChFi3d_FilletShape)value);
				System.GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// The null check on E runs before E.NativeInstance is read. A missing edge therefore
		/// throws NullReferenceException in managed code rather than reaching the native call.
		/// </summary>
		public unsafe void Add(double Radius, TopoDS_Edge E)
		{
			global::ChFi3d_FilBuilder* instance = NativeInstance;
			if (object.ReferenceEquals(E, null)) throw new System.NullReferenceException();
			global::TopoDS_Edge* arg0 = E.NativeInstance;
			Module1.ChFi3d_FilBuilder_Add(instance, Radius, arg0);
			System.GC.KeepAlive(this);
		}

		/// <summary>
		/// Only the builder and edge pointers are forwarded; no radius value is passed.
		/// </summary>
		public unsafe void Add(TopoDS_Edge E)
		{
			global::ChFi3d_FilBuilder* instance = NativeInstance;
			if (object.ReferenceEquals(E, null)) throw new System.NullReferenceException();
			global::TopoDS_Edge* arg0 = E.NativeInstance;
			Module1.ChFi3d_FilBuilder_Add(instance, arg0);
			System.GC.KeepAlive(this);
		}

		/// <summary>
		/// UandR is converted through Module1._ToCPP instead of a NativeInstance read, and this
		/// overload makes no null check of its own.
		/// </summary>
		public unsafe void SetRadius(gp_XY UandR, int IC, int IinC)
		{
			global::ChFi3d_FilBuilder* instance = NativeInstance;
			global::gp_XY* arg0 = Module1._ToCPP(UandR);
			Module1.ChFi3d_FilBuilder_SetRadius(instance, arg0, IC, IinC);
			System.GC.KeepAlive(this);
		}

		/// <summary>
		/// The vertex and edge overloads call the same native name, and the pointer type of the
		/// last argument selects which native overload runs.
		/// </summary>
		public unsafe void SetRadius(double Radius, int IC, TopoDS_Vertex V)
		{
			global::ChFi3d_FilBuilder* instance = NativeInstance;
			if (object.ReferenceEquals(V, null)) throw new System.NullReferenceException();
			global::TopoDS_Vertex* arg0 = V.NativeInstance;
			Module1.ChFi3d_FilBuilder_SetRadius(instance, Radius, IC, arg0);
			System.GC.KeepAlive(this);
		}

		public unsafe void SetRadius(double Radius, int IC, TopoDS_Edge E)
		{
			global::ChFi3d_FilBuilder* instance = NativeInstance;
			if (object.ReferenceEquals(E, null)) throw new System.NullReferenceException();
			global::TopoDS_Edge* arg0 = E.NativeInstance;
			Module1.ChFi3d_FilBuilder_SetRadius(instance, Radius, IC, arg0);
			System.GC.KeepAlive(this);
		}

		/// <summary>
		/// UnmanagedType.U1 marshals the result as a single byte.
		/// </summary>
		[return: MarshalAsAttribute (UnmanagedType.U1)]
		
		public unsafe bool IsConstant (int IC, TopoDS_Edge E)
		{
			global::ChFi3d_FilBuilder* instance = NativeInstance;
			if (object.ReferenceEquals(E, null)) throw new System.NullReferenceException();
			bool returnVal = Module1.ChFi3d_FilBuilder_IsConstant(instance, IC, E.NativeInstance);
			System.GC.KeepAlive(this);
			return returnVal;
		}

		/// <summary>
		/// Unlike the overload above, no edge is passed; only the IC value reaches the native call.
		/// </summary>
		[return: MarshalAsAttribute (UnmanagedType.U1)]
		
		public unsafe bool IsConstant (int IC)
		{
			bool returnVal = Module1.ChFi3d_FilBuilder_IsConstant(NativeInstance, IC);
			System.GC.KeepAlive(this);
			return returnVal;
		}

		/// <summary>
		/// After the null check, E.NativeInstance is read inline in the call argument instead of
		/// through a local.
		/// </summary>
		public unsafe double Radius (int IC, TopoDS_Edge E)
		{
			global::ChFi3d_FilBuilder* instance = NativeInstance;
			if (object.ReferenceEquals(E, null)) throw new System.NullReferenceException();
			double returnVal = Module1.ChFi3d_FilBuilder_Radius(instance, IC, E.NativeInstance);
			System.GC.KeepAlive(this);
			return returnVal;
		}

		public unsafe double Radius (int IC)
		{
			double returnVal = Module1.ChFi3d_FilBuilder_Radius(NativeInstance, IC);
			System.GC.KeepAlive(this);
			return returnVal;
		}

		/// <summary>
		/// Forwards the IC value unchanged, with no managed range check.
		/// </summary>
		public unsafe void ResetContour(int IC)
		{
			Module1.ChFi3d_FilBuilder_ResetContour(NativeInstance, IC);
			System.GC.KeepAlive(this);
		}

		/// <summary>
		/// The vertex and edge forms of UnSet share one native name, and the argument pointer type
		/// picks the target.
		/// </summary>
		public unsafe void UnSet(int IC, TopoDS_Vertex V)
		{
			global::ChFi3d_FilBuilder* instance = NativeInstance;
			if (object.ReferenceEquals(V, null)) throw new System.NullReferenceException();
			global::TopoDS_Vertex* arg0 = V.NativeInstance;
			Module1.ChFi3d_FilBuilder_UnSet(instance, IC, arg0);
			System.GC.KeepAlive(this);
		}

		public unsafe void UnSet(int IC, TopoDS_Edge E)
		{
			global::ChFi3d_FilBuilder* instance = NativeInstance;
			if (object.ReferenceEquals(E, null)) throw new System.NullReferenceException();
			global::TopoDS_Edge* arg0 = E.NativeInstance;
			Module1.ChFi3d_FilBuilder_UnSet(instance, IC, arg0);
			System.GC.KeepAlive(this);
		}

		public unsafe void Simulate(int IC)
		{
			Module1.ChFi3d_FilBuilder_Simulate(NativeInstance, IC);
			System.GC.KeepAlive(this);
		}

		/// <summary>
		/// Nothing is cached, so each call queries the native builder again.
		/// </summary>
		public unsafe int NbSurf(int IC)
		{
			int returnVal = Module1.ChFi3d_FilBuilder_NbSurf(NativeInstance, IC);
			System.GC.KeepAlive(this);
			return returnVal;
		}
	}

	public partial class ChFi3d_ChBuilder: ChFi3d_Builder
	{
		public static unsafe global::ChFi3d_ChBuilder* To(System.IntPtr instancePtr)
		{
			if (instancePtr == System.IntPtr.Zero)
				return null;
			else
				return (global::ChFi3d_ChBuilder*)instancePtr.ToPointer();
		}

		public static unsafe ChFi3d_ChBuilder Cast(System.IntPtr instance, bool deleteOnFinalize)
		{
			if (instance == System.IntPtr.Zero)
				return null;
			else
				return new ChFi3d_ChBuilder((global::ChFi3d_ChBuilder*)instance.ToPointer(), deleteOnFinalize);
		}
		
		public static unsafe ChFi3d_ChBuilder Cast(System.IntPtr instance)
		{
			if (instance == System.IntPtr.Zero)
				return null;
			else
				return new ChFi3d_ChBuilder((global::ChFi3d_ChBuilder*)instance.ToPointer());
		}

		/// <summary>
		/// Non-owning clone with the same shared-pointer rule as the fillet builder's Clone.
		/// </summary>
		public unsafe override object Clone ()
		{
			return new ChFi3d_ChBuilder(NativeInstance, false);
		}

		/// <summary>
		/// F is converted first into arg0 and E second into arg1, but the call passes (Dis1, Dis2,
		/// arg1, arg0), so the edge still precedes the face as in the managed signature. If both
		/// are null, the exception comes from the F check.
		/// </summary>
		public unsafe void Add(double Dis1, double Dis2, TopoDS_Edge E, TopoDS_Face F)
		{
			global::ChFi3d_ChBuilder* instance = NativeInstance;
			if (object.ReferenceEquals(F, null)) throw new System.NullReferenceException();
			global::TopoDS_Face* arg0 = F.NativeInstance;
			if (object.ReferenceEquals(E, null)) throw new System.NullReferenceException();
			global::TopoDS_Edge* arg1 = E.NativeInstance;
			Module1.ChFi3d_ChBuilder_Add(instance, Dis1, Dis2, arg1, arg0);
			System.GC.KeepAlive(this);
		}

		/// <summary>
		/// Single-distance form; only one distance and the edge are forwarded.
		/// </summary>
		public unsafe void Add(double Dis, TopoDS_Edge E)
		{
			global::ChFi3d_ChBuilder* instance = NativeInstance;
			if (object.ReferenceEquals(E, null)) throw new System.NullReferenceException();
			global::TopoDS_Edge* arg0 = E.NativeInstance;
			Module1.ChFi3d_ChBuilder_Add(instance, Dis, arg0);
			System.GC.KeepAlive(this);
		}

		public unsafe void Add(TopoDS_Edge E)
		{
			global::ChFi3d_ChBuilder* instance = NativeInstance;
			if (object.ReferenceEquals(E, null)) throw new System.NullReferenceException();
			global::TopoDS_Edge* arg0 = E.NativeInstance;
			Module1.ChFi3d_ChBuilder_Add(instance, arg0);
			System.GC.KeepAlive(this);
		}

		/// <summary>
		/// SetDist passes one distance and SetDists passes two, each followed by the IC value and
		/// the face pointer.
		/// </summary>
		public unsafe void SetDist(double Dis, int IC, TopoDS_Face F)
		{
			global::ChFi3d_ChBuilder* instance = NativeInstance;
			if (object.ReferenceEquals(F, null)) throw new System.NullReferenceException();
			global::TopoDS_Face* arg0 = F.NativeInstance;
			Module1.ChFi3d_ChBuilder_SetDist(instance, Dis, IC, arg0);
			System.GC.KeepAlive(this);
		}

		public unsafe void SetDists(double Dis1, double Dis2, int IC, TopoDS_Face F)
		{
			global::ChFi3d_ChBuilder* instance = NativeInstance;
			if (object.ReferenceEquals(F, null)) throw new System.NullReferenceException();
			global::TopoDS_Face* arg0 = F.NativeInstance;
			Module1.ChFi3d_ChBuilder_SetDists(instance, Dis1, Dis2, IC, arg0);
			System.GC.KeepAlive(this);
		}

		/// <summary>
		/// Uses the same argument reordering as the two-distance Add, so the native call sees
		/// distance, angle, edge, then face.
		/// </summary>
		public unsafe void AddDA(double Dis, double Angle, TopoDS_Edge E, TopoDS_Face F)
		{
			global::ChFi3d_ChBuilder* instance = NativeInstance;
			if (object.ReferenceEquals(F, null)) throw new System.NullReferenceException();
			global::TopoDS_Face* arg0 = F.NativeInstance;
			if (object.ReferenceEquals(E, null)) throw new System.NullReferenceException();
			global::TopoDS_Edge* arg1 = E.NativeInstance;
			Module1.ChFi3d_ChBuilder_AddDA(instance, Dis, Angle, arg1, arg0);
			System.GC.KeepAlive(this);
		}

		public unsafe void SetDistAngle(double Dis, double Angle, int IC, TopoDS_Face F)
		{
			global::ChFi3d_ChBuilder* instance = NativeInstance;
			if (object.ReferenceEquals(F, null)) throw new System.NullReferenceException();
			global::TopoDS_Face* arg0 = F.NativeInstance;
			Module1.ChFi3d_ChBuilder_SetDistAngle(instance, Dis, Angle, IC, arg0);
			System.GC.KeepAlive(this);
		}

		/// <summary>
		/// The native method enum is cast by value to the managed ChFiDS_ChamfMethod.
		/// </summary>
		public unsafe ChFiDS_ChamfMethod IsChamfer(int IC)
		{
			global::ChFiDS_ChamfMethod returnVal = Module1.ChFi3d_ChBuilder_IsChamfer(NativeInstance, IC);
			System.GC.KeepAlive(this);
			return (ChFiDS_ChamfMethod)returnVal;
		}

		/// <summary>
		/// Both accessors cast ChFiDS_ChamfMode by value, so the two enum definitions must match
		/// numerically.
		/// </summary>
		public unsafe ChFiDS_ChamfMode Mode
		{
			get
			{
				global::ChFiDS_ChamfMode returnVal = Module1.ChFi3d_ChBuilder_GetMode(NativeInstance);
				System.GC.KeepAlive(this);
				return (ChFiDS_ChamfMode)returnVal;
			}
			set
			{
				Module1.ChFi3d_ChBuilder_SetMode(NativeInstance, (global::ChFiDS_ChamfMode)value);
				System.GC.KeepAlive(this);
			}
		}

		public unsafe void ResetContour(int IC)
		{
			Module1.ChFi3d_ChBuilder_ResetContour(NativeInstance, IC);
			System.GC.KeepAlive(this);
		}

		public unsafe void Simulate(int IC)
		{
			Module1.ChFi3d_ChBuilder_Simulate(NativeInstance, IC);
			System.GC.KeepAlive(this);
		}

		public unsafe int NbSurf(int IC)
		{
			int returnVal = Module1.ChFi3d_ChBuilder_NbSurf(NativeInstance, IC);
			System.GC.KeepAlive(this);
			return returnVal;
		}
	}

	public partial class ChFi3d_Builder: NativeHandles.ChFi3dBuilderBase
	{
		public static unsafe global::ChFi3d_Builder* To(System.IntPtr instancePtr)
		{
			if (instancePtr == System.IntPtr.Zero)
				return null;
			else
				return (global::ChFi3d_Builder*)instancePtr.ToPointer();
		}

		public static unsafe ChFi3d_Builder Cast(System.IntPtr instance, bool deleteOnFinalize)
		{
			if (instance == System.IntPtr.Zero)
				return null;
			else
				return new ChFi3d_Builder((global::ChFi3d_Builder*)instance.ToPointer(), deleteOnFinalize);
		}
		
		public static unsafe ChFi3d_Builder Cast(System.IntPtr instance)
		{
			if (instance == System.IntPtr.Zero)
				return null;
			else
				return new ChFi3d_Builder((global::ChFi3d_Builder*)instance.ToPointer());
		}

		/// <summary>
		/// All six values are forwarded in order without any managed range or sign check.
		/// </summary>
		public unsafe void SetParams(double Tang, double Tesp, double T2d, double TApp3d, double TolApp2d, double Fleche)
		{
			Module1.ChFi3d_Builder_SetParams(NativeInstance, Tang, Tesp, T2d, TApp3d, TolApp2d, Fleche);
			System.GC.KeepAlive(this);
		}

		/// <summary>
		/// The continuity enum is cast by value, and AngularTolerance passes through unchanged.
		/// </summary>
		public unsafe void SetContinuity(GeomAbs_Shape InternalContinuity, double AngularTolerance)
		{
			Module1.ChFi3d_Builder_SetContinuity(NativeInstance, (global::GeomAbs_Shape)InternalContinuity, AngularTolerance);
			System.GC.KeepAlive(this);
		}

		public unsafe void Remove(TopoDS_Edge E)
		{
			global::ChFi3d_Builder* instance = NativeInstance;
			if (object.ReferenceEquals(E, null)) throw new System.NullReferenceException();
			global::TopoDS_Edge* arg0 = E.NativeInstance;
			Module1.ChFi3d_Builder_Remove(instance, arg0);
			System.GC.KeepAlive(this);
		}

		/// <summary>
		/// The native int result is returned as is; this wrapper applies no interpretation.
		/// </summary>
		public unsafe int Contains(TopoDS_Edge E)
		{
			global::ChFi3d_Builder* instance = NativeInstance;
			if (object.ReferenceEquals(E, null)) throw new System.NullReferenceException();
			int returnVal = Module1.ChFi3d_Builder_Contains(instance, E.NativeInstance);
			System.GC.KeepAlive(this);
			return returnVal;
		}

		/// <summary>
		/// Each read crosses into native code; the count is never stored on the managed side.
		/// </summary>
		public unsafe int NbElements
		{
			get
			{
				int returnVal = Module1.ChFi3d_Builder_NbElements(NativeInstance);
				System.GC.KeepAlive(this);
				return returnVal;
			}
		}

		public unsafe double Length(int IC)
		{
			double returnVal = Module1.ChFi3d_Builder_Length(NativeInstance, IC);
			System.GC.KeepAlive(this);
			return returnVal;
		}

		public unsafe double Abscissa(int IC, TopoDS_Vertex V)
		{
			global::ChFi3d_Builder* instance = NativeInstance;
			if (object.ReferenceEquals(V, null)) throw new System.NullReferenceException();
			double returnVal = Module1.ChFi3d_Builder_Abscissa(instance, IC, V.NativeInstance);
			System.GC.KeepAlive(this);
			return returnVal;
		}

		public unsafe double RelativeAbscissa(int IC, TopoDS_Vertex V)
		{
			global::ChFi3d_Builder* instance = NativeInstance;
			if (object.ReferenceEquals(V, null)) throw new System.NullReferenceException();
			double returnVal = Module1.ChFi3d_Builder_RelativeAbscissa(instance, IC, V.NativeInstance);
			System.GC.KeepAlive(this);
			return returnVal;
		}

		[return: MarshalAsAttribute (UnmanagedType.U1)]
		
		public unsafe bool ClosedAndTangent (int IC)
		{
			bool returnVal = Module1.ChFi3d_Builder_ClosedAndTangent(NativeInstance, IC);
			System.GC.KeepAlive(this);
			return returnVal;
		}

		[return: MarshalAsAttribute (UnmanagedType.U1)]
		
		public unsafe bool Closed (int IC)
		{
			bool returnVal = Module1.ChFi3d_Builder_Closed(NativeInstance, IC);
			System.GC.KeepAlive(this);
			return returnVal;
		}

		/// <summary>
		/// Returns nothing, so the outcome is read afterwards through the separate queries such as
		/// IsDone, HasResult, StripeStatus and the faulty-contour counts.
		/// </summary>
		public unsafe void Compute()
		{
			Module1.ChFi3d_Builder_Compute(NativeInstance);
			System.GC.KeepAlive(this);
		}

		public unsafe bool IsDone
		{
			[return: MarshalAsAttribute (UnmanagedType.U1)]
			get
			{
				bool returnVal = Module1.ChFi3d_Builder_IsDone(NativeInstance);
				System.GC.KeepAlive(this);
				return returnVal;
			}
		}

		/// <summary>
		/// EouV is converted with Module1._ToCPP without a null check, and the returned native list
		/// pointer is wrapped in a new TopTools_ListOfShape.
		/// </summary>
		public unsafe TopTools_ListOfShape Generated(TopoDS_Shape EouV)
		{
			TopTools_ListOfShape returnVal = new TopTools_ListOfShape(Module1.ChFi3d_Builder_Generated(NativeInstance, Module1._ToCPP(EouV)));
			System.GC.KeepAlive(this);
			return returnVal;
		}

		public unsafe int NbFaultyContours
		{
			get
			{
				int returnVal = Module1.ChFi3d_Builder_NbFaultyContours(NativeInstance);
				System.GC.KeepAlive(this);
				return returnVal;
			}
		}

		public unsafe int FaultyContour(int I)
		{
			int returnVal = Module1.ChFi3d_Builder_FaultyContour(NativeInstance, I);
			System.GC.KeepAlive(this);
			return returnVal;
		}

		public unsafe int NbComputedSurfaces(int IC)
		{
			int returnVal = Module1.ChFi3d_Builder_NbComputedSurfaces(NativeInstance, IC);
			System.GC.KeepAlive(this);
			return returnVal;
		}

		public unsafe int NbFaultyVertices
		{
			get
			{
				int returnVal = Module1.ChFi3d_Builder_NbFaultyVertices(NativeInstance);
				System.GC.KeepAlive(this);
				return returnVal;
			}
		}

		public unsafe bool HasResult
		{
			[return: MarshalAsAttribute (UnmanagedType.U1)]
			get
			{
				bool returnVal = Module1.ChFi3d_Builder_HasResult(NativeInstance);
				System.GC.KeepAlive(this);
				return returnVal;
			}
		}

		/// <summary>
		/// The native error status is cast by value to the managed ChFiDS_ErrorStatus.
		/// </summary>
		public unsafe ChFiDS_ErrorStatus StripeStatus(int IC)
		{
			global::ChFiDS_ErrorStatus returnVal = Module1.ChFi3d_Builder_StripeStatus(NativeInstance, IC);
			System.GC.KeepAlive(this);
			return (ChFiDS_ErrorStatus)returnVal;
		}

		public unsafe void Reset()
		{
			Module1.ChFi3d_Builder_Reset(NativeInstance);
			System.GC.KeepAlive(this);
		}
		
		/// <summary>
		/// Index is forwarded as is, and the single-byte boolean result is returned.
		/// </summary>
		[return: MarshalAsAttribute (UnmanagedType.U1)]
		
		public unsafe bool PerformTwoCornerbyInter (int Index)
		{
			bool returnVal = Module1.ChFi3d_Builder_PerformTwoCornerbyInter(NativeInstance, Index);
			System.GC.KeepAlive(this);
			return returnVal;
		}
	}

	public class ChFiDS_ChamfSpine: ChFiDS_Spine
	{
		/// <summary>
		/// The pointer is cast to the base spine type so the ChFiDS_Spine constructor can store it.
		/// </summary>
		public unsafe ChFiDS_ChamfSpine(global::ChFiDS_ChamfSpine* instance) : base((global::ChFiDS_Spine*)instance)
		{
		}

		/// <summary>
		/// Creates a wrapper through the InitMode path of the base constructor, with no native
		/// pointer supplied here.
		/// </summary>
		public ChFiDS_ChamfSpine(NativeHandles.NativeInit.InitMode init) : base(init)
		{
		}
		
		/// <summary>
		/// Fetched from native code on every read and converted with Module1._ToNET, so no
		/// descriptor is cached.
		/// </summary>
		public static unsafe Standard_Type type_descriptor
		{
			get
			{
				return Module1._ToNET(Module1.ChFiDS_ChamfSpine_get_type_descriptor());
			}
		}
		
		/// <summary>
		/// Lets the most specific managed wrapper represent the pointer. Every managed type
		/// registered under ChFiDS_ChamfSpine in the class tree is tried in turn, and the first
		/// non-null DownCast result is returned. If none is registered, or all return null, a plain
		/// ChFiDS_ChamfSpine is built; a null pointer returns null first.
		/// </summary>
		public static unsafe ChFiDS_ChamfSpine DownCast(global::ChFiDS_ChamfSpine* val)
		{
			if (val == null) return null;
			object result;
			if(Standard_Transient.classTree.subclassMap.ContainsKey(typeof(ChFiDS_ChamfSpine)))
			{
				foreach(var type in Standard_Transient.classTree.subclassMap[typeof(ChFiDS_ChamfSpine)])
				{
					var parameter = new object[]{new System.IntPtr(val)};
					// The pointer is passed boxed as an IntPtr, so reflection binds to the
					// subclass's public static DownCast overload that accepts an IntPtr.
					result = type.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, null, parameter);
					if(result != null)
					return (ChFiDS_ChamfSpine)result;
				}
			}
			return new ChFiDS_ChamfSpine(val);
		}

		/// <summary>
		/// IntPtr.Zero becomes a null pointer, which the pointer overload returns as null.
		/// </summary>
		public static unsafe ChFiDS_ChamfSpine DownCast(System.IntPtr val)
		{
			return DownCast((global::ChFiDS_ChamfSpine*)val.ToPointer());
		}
	}
}
