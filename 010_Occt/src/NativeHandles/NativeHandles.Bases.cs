// The wrapper bases that the wrappers derive from and the commit lacks: each holds the native
// pointer of the OCCT type its wrappers wrap, as BaseSequenceNativeObject and its siblings do.
namespace NativeHandles
{
	public partial class Array1HandleBase : NativeObject<global::Plate_Array1OfPinpointConstraint>
	{
		/// <summary>
		/// Hands the caller's Plate_Array1OfPinpointConstraint pointer and flag to
		/// NativeObject&lt;Plate_Array1OfPinpointConstraint&gt; without changing either, so this
		/// class adds no handling of its own: whatever the base does with deleteOnFinalize is
		/// decided entirely by the value passed here. The type argument fixes the pointer type, so
		/// a pointer to any other native type is rejected at compile time unless the caller casts
		/// it first. The constructor is unsafe because its parameter is a pointer, so callers must
		/// be in an unsafe context to reach it.
		/// </summary>
		public unsafe Array1HandleBase(global::Plate_Array1OfPinpointConstraint* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		/// <summary>
		/// One-argument overload, chosen when the caller supplies only the pointer; the flag is
		/// left to the base's one-argument constructor, so whatever value it uses there applies
		/// here too.
		/// </summary>
		public unsafe Array1HandleBase(global::Plate_Array1OfPinpointConstraint* instance) : base(instance) { }
		/// <summary>
		/// Protected and pointer-free, so it needs no unsafe context and is reachable only from
		/// derived classes. It is the construction path that hands the base an InitMode instead of
		/// a native pointer.
		/// </summary>
		protected Array1HandleBase(NativeInit.InitMode init) : base(init) { }
	}
	public partial class ArrayCollectionBase : NativeObject<global::TColgp_Array1OfVec>
	{
		/// <summary>
		/// Same forwarding pattern over TColgp_Array1OfVec: pointer and flag go to the base
		/// unchanged.
		/// </summary>
		public unsafe ArrayCollectionBase(global::TColgp_Array1OfVec* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		/// <summary>
		/// When called with a pointer alone, overload resolution picks this constructor rather than
		/// the two-argument one.
		/// </summary>
		public unsafe ArrayCollectionBase(global::TColgp_Array1OfVec* instance) : base(instance) { }
		/// <summary>
		/// Only a subclass can reach this InitMode path, because the constructor is protected.
		/// </summary>
		protected ArrayCollectionBase(NativeInit.InitMode init) : base(init) { }
	}
	public partial class BLineHandleBase : NativeObject<global::GccInt_BLine>
	{
		/// <summary>
		/// Forwards a GccInt_BLine pointer and its flag; no checks are made here, so a null pointer
		/// reaches the base as is.
		/// </summary>
		public unsafe BLineHandleBase(global::GccInt_BLine* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe BLineHandleBase(global::GccInt_BLine* instance) : base(instance) { }
		protected BLineHandleBase(NativeInit.InitMode init) : base(init) { }
	}
	public partial class BParabHandleBase : NativeObject<global::GccInt_BParab>
	{
		/// <summary>
		/// GccInt_BParab counterpart of the BLine base above, with identical forwarding of pointer
		/// and flag.
		/// </summary>
		public unsafe BParabHandleBase(global::GccInt_BParab* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe BParabHandleBase(global::GccInt_BParab* instance) : base(instance) { }
		protected BParabHandleBase(NativeInit.InitMode init) : base(init) { }
	}
	public partial class BPointHandleBase : NativeObject<global::GccInt_BPoint>
	{
		/// <summary>
		/// Wraps GccInt_BPoint in the same way; the caller's flag choice passes through untouched.
		/// </summary>
		public unsafe BPointHandleBase(global::GccInt_BPoint* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe BPointHandleBase(global::GccInt_BPoint* instance) : base(instance) { }
		protected BPointHandleBase(NativeInit.InitMode init) : base(init) { }
	}
	public partial class BSplineBfgsOwnedNativeObject : NativeObject<global::AppDef_Gradient_BFGSOfMyGradientbisOfBSplineCompute>
	{
		/// <summary>
		/// Type argument is the BFGS-of-MyGradientbis-of-BSplineCompute native type; only a pointer
		/// of exactly that type is accepted here without a cast.
		/// </summary>
		public unsafe BSplineBfgsOwnedNativeObject(global::AppDef_Gradient_BFGSOfMyGradientbisOfBSplineCompute* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe BSplineBfgsOwnedNativeObject(global::AppDef_Gradient_BFGSOfMyGradientbisOfBSplineCompute* instance) : base(instance) { }
		protected BSplineBfgsOwnedNativeObject(NativeInit.InitMode init) : base(init) { }
	}
	public partial class BadQualifierWrapper : NativeObject<global::GccEnt_BadQualifier>
	{
		/// <summary>
		/// Forwards a GccEnt_BadQualifier pointer; the class adds no members in this declaration,
		/// so its behaviour is that of NativeObject&lt;GccEnt_BadQualifier&gt;.
		/// </summary>
		public unsafe BadQualifierWrapper(global::GccEnt_BadQualifier* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe BadQualifierWrapper(global::GccEnt_BadQualifier* instance) : base(instance) { }
		protected BadQualifierWrapper(NativeInit.InitMode init) : base(init) { }
	}
	public partial class BisecHandleBase : NativeObject<global::GccInt_Bisec>
	{
		/// <summary>
		/// GccInt_Bisec pointer and flag pass straight to the base.
		/// </summary>
		public unsafe BisecHandleBase(global::GccInt_Bisec* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe BisecHandleBase(global::GccInt_Bisec* instance) : base(instance) { }
		protected BisecHandleBase(NativeInit.InitMode init) : base(init) { }
	}
	public partial class BissecNewtonBase : NativeObject<global::math_BissecNewton>
	{
		/// <summary>
		/// Forwards a math_BissecNewton pointer; the flag is not inspected here.
		/// </summary>
		public unsafe BissecNewtonBase(global::math_BissecNewton* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe BissecNewtonBase(global::math_BissecNewton* instance) : base(instance) { }
		protected BissecNewtonBase(NativeInit.InitMode init) : base(init) { }
	}
	public partial class BlendApproxHandle : NativeObject<global::AppBlend_Approx>
	{
		/// <summary>
		/// AppBlend_Approx is the type argument; both pointer and flag go to the base unchanged.
		/// </summary>
		public unsafe BlendApproxHandle(global::AppBlend_Approx* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe BlendApproxHandle(global::AppBlend_Approx* instance) : base(instance) { }
		protected BlendApproxHandle(NativeInit.InitMode init) : base(init) { }
	}
	public partial class BoxArrayBase : NativeObject<global::Bnd_Array1OfBox>
	{
		/// <summary>
		/// Holds a Bnd_Array1OfBox pointer through the base; this constructor does no bounds or
		/// null check of its own.
		/// </summary>
		public unsafe BoxArrayBase(global::Bnd_Array1OfBox* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe BoxArrayBase(global::Bnd_Array1OfBox* instance) : base(instance) { }
		protected BoxArrayBase(NativeInit.InitMode init) : base(init) { }
	}
	public partial class BrentMinimumBase : NativeObject<global::math_BrentMinimum>
	{
		/// <summary>
		/// Forwards a math_BrentMinimum pointer and flag unchanged.
		/// </summary>
		public unsafe BrentMinimumBase(global::math_BrentMinimum* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe BrentMinimumBase(global::math_BrentMinimum* instance) : base(instance) { }
		protected BrentMinimumBase(NativeInit.InitMode init) : base(init) { }
	}
	public partial class CheckHandle : NativeObject<global::TopOpeBRepDS_Check>
	{
		/// <summary>
		/// TopOpeBRepDS_Check pointer goes to the base as given.
		/// </summary>
		public unsafe CheckHandle(global::TopOpeBRepDS_Check* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe CheckHandle(global::TopOpeBRepDS_Check* instance) : base(instance) { }
		protected CheckHandle(NativeInit.InitMode init) : base(init) { }
	}
	public partial class CommandBase : NativeObject<global::BRepLib_Command>
	{
		/// <summary>
		/// Forwards a BRepLib_Command pointer; compare NativeCommandBase further down, which takes
		/// BRepBuilderAPI_Command instead, so the two are not interchangeable.
		/// </summary>
		public unsafe CommandBase(global::BRepLib_Command* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe CommandBase(global::BRepLib_Command* instance) : base(instance) { }
		protected CommandBase(NativeInit.InitMode init) : base(init) { }
	}
	public partial class CurveBase : NativeObject<global::BOPDS_Curve>
	{
		/// <summary>
		/// BOPDS_Curve pointer and flag pass through; the name CurveBase aside, the type argument
		/// is what fixes the accepted pointer type.
		/// </summary>
		public unsafe CurveBase(global::BOPDS_Curve* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe CurveBase(global::BOPDS_Curve* instance) : base(instance) { }
		protected CurveBase(NativeInit.InitMode init) : base(init) { }
	}
	public partial class DeltaOnModificationHandle : NativeObject<global::TNaming_DeltaOnModification>
	{
		/// <summary>
		/// Forwards a TNaming_DeltaOnModification pointer and flag.
		/// </summary>
		public unsafe DeltaOnModificationHandle(global::TNaming_DeltaOnModification* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe DeltaOnModificationHandle(global::TNaming_DeltaOnModification* instance) : base(instance) { }
		protected DeltaOnModificationHandle(NativeInit.InitMode init) : base(init) { }
	}
	public partial class DeltaOnRemovalHandle : NativeObject<global::TNaming_DeltaOnRemoval>
	{
		/// <summary>
		/// Same forwarding for TNaming_DeltaOnRemoval; it is a separate class from the modification
		/// variant, so the two pointer types cannot be mixed.
		/// </summary>
		public unsafe DeltaOnRemovalHandle(global::TNaming_DeltaOnRemoval* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe DeltaOnRemovalHandle(global::TNaming_DeltaOnRemoval* instance) : base(instance) { }
		protected DeltaOnRemovalHandle(NativeInit.InitMode init) : base(init) { }
	}
	public partial class EdgesIntersectorNativeHandle : NativeObject<global::TopOpeBRep_EdgesIntersector>
	{
		/// <summary>
		/// TopOpeBRep_EdgesIntersector pointer goes to the base unchanged.
		/// </summary>
		public unsafe EdgesIntersectorNativeHandle(global::TopOpeBRep_EdgesIntersector* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe EdgesIntersectorNativeHandle(global::TopOpeBRep_EdgesIntersector* instance) : base(instance) { }
		protected EdgesIntersectorNativeHandle(NativeInit.InitMode init) : base(init) { }
	}
	public partial class EntityIteratorBase : NativeObject<global::Interface_EntityIterator>
	{
		/// <summary>
		/// Forwards an Interface_EntityIterator pointer and flag.
		/// </summary>
		public unsafe EntityIteratorBase(global::Interface_EntityIterator* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe EntityIteratorBase(global::Interface_EntityIterator* instance) : base(instance) { }
		protected EntityIteratorBase(NativeInit.InitMode init) : base(init) { }
	}
	public partial class EvaluatorFunctionBase : NativeObject<global::EvaluatorFunction>
	{
		/// <summary>
		/// Type argument is the global EvaluatorFunction type; the global:: prefix makes the name
		/// resolve from the global namespace, not from NativeHandles.
		/// </summary>
		public unsafe EvaluatorFunctionBase(global::EvaluatorFunction* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe EvaluatorFunctionBase(global::EvaluatorFunction* instance) : base(instance) { }
		protected EvaluatorFunctionBase(NativeInit.InitMode init) : base(init) { }
	}
	public partial class FilletApiHandle : NativeObject<global::ChFi2d_FilletAPI>
	{
		/// <summary>
		/// ChFi2d_FilletAPI pointer and flag pass to the base untouched.
		/// </summary>
		public unsafe FilletApiHandle(global::ChFi2d_FilletAPI* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe FilletApiHandle(global::ChFi2d_FilletAPI* instance) : base(instance) { }
		protected FilletApiHandle(NativeInit.InitMode init) : base(init) { }
	}
	public partial class FreeingNativeClassifierBase : NativeObject<global::BRepMesh_Classifier>
	{
		/// <summary>
		/// Name aside, this constructor frees nothing itself: it only forwards the
		/// BRepMesh_Classifier pointer and the caller's flag.
		/// </summary>
		public unsafe FreeingNativeClassifierBase(global::BRepMesh_Classifier* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe FreeingNativeClassifierBase(global::BRepMesh_Classifier* instance) : base(instance) { }
		protected FreeingNativeClassifierBase(NativeInit.InitMode init) : base(init) { }
	}
	public partial class FrprHandleBase : NativeObject<global::math_FRPR>
	{
		/// <summary>
		/// Forwards a math_FRPR pointer and flag.
		/// </summary>
		public unsafe FrprHandleBase(global::math_FRPR* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe FrprHandleBase(global::math_FRPR* instance) : base(instance) { }
		protected FrprHandleBase(NativeInit.InitMode init) : base(init) { }
	}
	public partial class FunctionHandle : NativeObject<global::AppCont_Function>
	{
		/// <summary>
		/// AppCont_Function pointer goes to the base as given.
		/// </summary>
		public unsafe FunctionHandle(global::AppCont_Function* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe FunctionHandle(global::AppCont_Function* instance) : base(instance) { }
		protected FunctionHandle(NativeInit.InitMode init) : base(init) { }
	}
	public partial class FunctionSetBase : NativeObject<global::math_FunctionSet>
	{
		/// <summary>
		/// Forwards a math_FunctionSet pointer; callers holding a pointer to a derived native type
		/// must cast it to math_FunctionSet* to use this overload.
		/// </summary>
		public unsafe FunctionSetBase(global::math_FunctionSet* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe FunctionSetBase(global::math_FunctionSet* instance) : base(instance) { }
		protected FunctionSetBase(NativeInit.InitMode init) : base(init) { }
	}
	public partial class FunctionTanCirCuBase : NativeObject<global::Geom2dGcc_FunctionTanCirCu>
	{
		/// <summary>
		/// Geom2dGcc_FunctionTanCirCu pointer and flag pass through unchanged.
		/// </summary>
		public unsafe FunctionTanCirCuBase(global::Geom2dGcc_FunctionTanCirCu* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe FunctionTanCirCuBase(global::Geom2dGcc_FunctionTanCirCu* instance) : base(instance) { }
		protected FunctionTanCirCuBase(NativeInit.InitMode init) : base(init) { }
	}
	public partial class FunctionTanCuCuBase : NativeObject<global::Geom2dGcc_FunctionTanCuCu>
	{
		/// <summary>
		/// Forwards Geom2dGcc_FunctionTanCuCu; a distinct class from the CirCu and CuCuCu bases
		/// around it, each fixed to its own pointer type.
		/// </summary>
		public unsafe FunctionTanCuCuBase(global::Geom2dGcc_FunctionTanCuCu* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe FunctionTanCuCuBase(global::Geom2dGcc_FunctionTanCuCu* instance) : base(instance) { }
		protected FunctionTanCuCuBase(NativeInit.InitMode init) : base(init) { }
	}
	public partial class FunctionTanCuCuCuBase : NativeObject<global::Geom2dGcc_FunctionTanCuCuCu>
	{
		/// <summary>
		/// Geom2dGcc_FunctionTanCuCuCu pointer and flag forwarded unchanged.
		/// </summary>
		public unsafe FunctionTanCuCuCuBase(global::Geom2dGcc_FunctionTanCuCuCu* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe FunctionTanCuCuCuBase(global::Geom2dGcc_FunctionTanCuCuCu* instance) : base(instance) { }
		protected FunctionTanCuCuCuBase(NativeInit.InitMode init) : base(init) { }
	}
	public partial class FunctionTanCuCuOnCuBase : NativeObject<global::Geom2dGcc_FunctionTanCuCuOnCu>
	{
		/// <summary>
		/// Forwards Geom2dGcc_FunctionTanCuCuOnCu in the same way.
		/// </summary>
		public unsafe FunctionTanCuCuOnCuBase(global::Geom2dGcc_FunctionTanCuCuOnCu* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe FunctionTanCuCuOnCuBase(global::Geom2dGcc_FunctionTanCuCuOnCu* instance) : base(instance) { }
		protected FunctionTanCuCuOnCuBase(NativeInit.InitMode init) : base(init) { }
	}
	public partial class FunctionTanCuPntHandle : NativeObject<global::Geom2dGcc_FunctionTanCuPnt>
	{
		/// <summary>
		/// Geom2dGcc_FunctionTanCuPnt pointer goes straight to the base.
		/// </summary>
		public unsafe FunctionTanCuPntHandle(global::Geom2dGcc_FunctionTanCuPnt* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe FunctionTanCuPntHandle(global::Geom2dGcc_FunctionTanCuPnt* instance) : base(instance) { }
		protected FunctionTanCuPntHandle(NativeInit.InitMode init) : base(init) { }
	}
	public partial class FunctionTanOblWrapperBase : NativeObject<global::Geom2dGcc_FunctionTanObl>
	{
		/// <summary>
		/// Forwards Geom2dGcc_FunctionTanObl pointer and flag.
		/// </summary>
		public unsafe FunctionTanOblWrapperBase(global::Geom2dGcc_FunctionTanObl* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe FunctionTanOblWrapperBase(global::Geom2dGcc_FunctionTanObl* instance) : base(instance) { }
		protected FunctionTanOblWrapperBase(NativeInit.InitMode init) : base(init) { }
	}
	public partial class GraduatedTrihedronHandle : NativeObject<global::GraduatedTrihedronBase>
	{
		/// <summary>
		/// Takes a pointer to the global GraduatedTrihedronBase type, the same native type that
		/// Occt.GraduatedTrihedronBase below wraps; the two managed classes are unrelated types
		/// even though they hold the same kind of pointer.
		/// </summary>
		public unsafe GraduatedTrihedronHandle(global::GraduatedTrihedronBase* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe GraduatedTrihedronHandle(global::GraduatedTrihedronBase* instance) : base(instance) { }
		protected GraduatedTrihedronHandle(NativeInit.InitMode init) : base(init) { }
	}
	public partial class IntfPolygon2dBase : NativeObject<global::Intf_Polygon2d>
	{
		/// <summary>
		/// Forwards an Intf_Polygon2d pointer and flag.
		/// </summary>
		public unsafe IntfPolygon2dBase(global::Intf_Polygon2d* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe IntfPolygon2dBase(global::Intf_Polygon2d* instance) : base(instance) { }
		protected IntfPolygon2dBase(NativeInit.InitMode init) : base(init) { }
	}
	public partial class IsParallelWrapperBase : NativeObject<global::Geom2dGcc_IsParallel>
	{
		/// <summary>
		/// Geom2dGcc_IsParallel pointer passes through unchanged.
		/// </summary>
		public unsafe IsParallelWrapperBase(global::Geom2dGcc_IsParallel* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe IsParallelWrapperBase(global::Geom2dGcc_IsParallel* instance) : base(instance) { }
		protected IsParallelWrapperBase(NativeInit.InitMode init) : base(init) { }
	}
	public partial class IteratorBase : NativeObject<global::BOPDS_Iterator>
	{
		/// <summary>
		/// Forwards a BOPDS_Iterator pointer; SubIteratorBase later takes BOPDS_SubIterator, a
		/// different type argument.
		/// </summary>
		public unsafe IteratorBase(global::BOPDS_Iterator* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe IteratorBase(global::BOPDS_Iterator* instance) : base(instance) { }
		protected IteratorBase(NativeInit.InitMode init) : base(init) { }
	}
	public partial class LinearCriteriaOwnedNativeObject : NativeObject<global::AppDef_LinearCriteria>
	{
		/// <summary>
		/// AppDef_LinearCriteria pointer and flag go to the base as given.
		/// </summary>
		public unsafe LinearCriteriaOwnedNativeObject(global::AppDef_LinearCriteria* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe LinearCriteriaOwnedNativeObject(global::AppDef_LinearCriteria* instance) : base(instance) { }
		protected LinearCriteriaOwnedNativeObject(NativeInit.InitMode init) : base(init) { }
	}
	public partial class LinearSweepHandle : NativeObject<global::BRepSweep_NumLinearRegularSweep>
	{
		/// <summary>
		/// Forwards a BRepSweep_NumLinearRegularSweep pointer and flag.
		/// </summary>
		public unsafe LinearSweepHandle(global::BRepSweep_NumLinearRegularSweep* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe LinearSweepHandle(global::BRepSweep_NumLinearRegularSweep* instance) : base(instance) { }
		protected LinearSweepHandle(NativeInit.InitMode init) : base(init) { }
	}
	public partial class LoopSetBase : NativeObject<global::TopOpeBRepBuild_LoopSet>
	{
		/// <summary>
		/// TopOpeBRepBuild_LoopSet pointer goes straight to the base.
		/// </summary>
		public unsafe LoopSetBase(global::TopOpeBRepBuild_LoopSet* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe LoopSetBase(global::TopOpeBRepBuild_LoopSet* instance) : base(instance) { }
		protected LoopSetBase(NativeInit.InitMode init) : base(init) { }
	}
	public partial class ManagedReaderHandle : NativeObject<global::XSControl_Reader>
	{
		/// <summary>
		/// Forwards an XSControl_Reader pointer; ReaderBase below takes TransferBRep_Reader
		/// instead, so a pointer of one type does not fit the other without a cast.
		/// </summary>
		public unsafe ManagedReaderHandle(global::XSControl_Reader* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe ManagedReaderHandle(global::XSControl_Reader* instance) : base(instance) { }
		protected ManagedReaderHandle(NativeInit.InitMode init) : base(init) { }
	}
	public partial class MemoryManagerBase : NativeObject<global::Standard_MMgrRoot>
	{
		/// <summary>
		/// Standard_MMgrRoot pointer and flag pass through unchanged.
		/// </summary>
		public unsafe MemoryManagerBase(global::Standard_MMgrRoot* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe MemoryManagerBase(global::Standard_MMgrRoot* instance) : base(instance) { }
		protected MemoryManagerBase(NativeInit.InitMode init) : base(init) { }
	}
	public partial class MultiBSpCurveHandle : NativeObject<global::AppParCurves_MultiBSpCurve>
	{
		/// <summary>
		/// Forwards an AppParCurves_MultiBSpCurve pointer and flag.
		/// </summary>
		public unsafe MultiBSpCurveHandle(global::AppParCurves_MultiBSpCurve* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe MultiBSpCurveHandle(global::AppParCurves_MultiBSpCurve* instance) : base(instance) { }
		protected MultiBSpCurveHandle(NativeInit.InitMode init) : base(init) { }
	}
	public partial class MultiCurveHandle : NativeObject<global::AppParCurves_MultiCurve>
	{
		/// <summary>
		/// AppParCurves_MultiCurve counterpart of the MultiBSpCurve base, forwarding the same way.
		/// </summary>
		public unsafe MultiCurveHandle(global::AppParCurves_MultiCurve* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe MultiCurveHandle(global::AppParCurves_MultiCurve* instance) : base(instance) { }
		protected MultiCurveHandle(NativeInit.InitMode init) : base(init) { }
	}
	public partial class MultiPointConstraintHandle : NativeObject<global::AppDef_MultiPointConstraint>
	{
		/// <summary>
		/// Forwards an AppDef_MultiPointConstraint pointer and flag.
		/// </summary>
		public unsafe MultiPointConstraintHandle(global::AppDef_MultiPointConstraint* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe MultiPointConstraintHandle(global::AppDef_MultiPointConstraint* instance) : base(instance) { }
		protected MultiPointConstraintHandle(NativeInit.InitMode init) : base(init) { }
	}
	public partial class MultiPointHandle : NativeObject<global::AppParCurves_MultiPoint>
	{
		/// <summary>
		/// AppParCurves_MultiPoint pointer goes to the base unchanged.
		/// </summary>
		public unsafe MultiPointHandle(global::AppParCurves_MultiPoint* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe MultiPointHandle(global::AppParCurves_MultiPoint* instance) : base(instance) { }
		protected MultiPointHandle(NativeInit.InitMode init) : base(init) { }
	}
	public partial class MyGradientBfgsOwnedNativeObject : NativeObject<global::AppDef_Gradient_BFGSOfMyGradientOfCompute>
	{
		/// <summary>
		/// Type argument is the BFGS-of-MyGradient-of-Compute native type, distinct from the
		/// BSplineCompute and TheGradient variants elsewhere here.
		/// </summary>
		public unsafe MyGradientBfgsOwnedNativeObject(global::AppDef_Gradient_BFGSOfMyGradientOfCompute* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe MyGradientBfgsOwnedNativeObject(global::AppDef_Gradient_BFGSOfMyGradientOfCompute* instance) : base(instance) { }
		protected MyGradientBfgsOwnedNativeObject(NativeInit.InitMode init) : base(init) { }
	}
	public partial class NativeAdvEvaluatorBase : NativeObject<global::AdvApprox_EvaluatorFunction>
	{
		/// <summary>
		/// Forwards an AdvApprox_EvaluatorFunction pointer and flag.
		/// </summary>
		public unsafe NativeAdvEvaluatorBase(global::AdvApprox_EvaluatorFunction* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe NativeAdvEvaluatorBase(global::AdvApprox_EvaluatorFunction* instance) : base(instance) { }
		protected NativeAdvEvaluatorBase(NativeInit.InitMode init) : base(init) { }
	}
	public partial class NativeAreaBase : NativeObject<global::TopOpeBRepBuild_AreaBuilder>
	{
		/// <summary>
		/// TopOpeBRepBuild_AreaBuilder pointer passes straight through.
		/// </summary>
		public unsafe NativeAreaBase(global::TopOpeBRepBuild_AreaBuilder* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe NativeAreaBase(global::TopOpeBRepBuild_AreaBuilder* instance) : base(instance) { }
		protected NativeAreaBase(NativeInit.InitMode init) : base(init) { }
	}
	public partial class NativeArray1Base : NativeObject<global::Poly_Array1OfTriangle>
	{
		/// <summary>
		/// Forwards a Poly_Array1OfTriangle pointer; nothing here reads the array, so its bounds
		/// play no part in construction.
		/// </summary>
		public unsafe NativeArray1Base(global::Poly_Array1OfTriangle* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe NativeArray1Base(global::Poly_Array1OfTriangle* instance) : base(instance) { }
		protected NativeArray1Base(NativeInit.InitMode init) : base(init) { }
	}
	public partial class CurveArray1Base : NativeObject<global::TColGeom_Array1OfCurve>
	{
		/// <summary>
		/// TColGeom_Array1OfCurve pointer and flag forwarded unchanged.
		/// </summary>
		public unsafe CurveArray1Base(global::TColGeom_Array1OfCurve* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe CurveArray1Base(global::TColGeom_Array1OfCurve* instance) : base(instance) { }
		protected CurveArray1Base(NativeInit.InitMode init) : base(init) { }
	}
	public partial class NativeArray1Wrapper : NativeObject<global::ChFiDS_SecArray1>
	{
		/// <summary>
		/// Forwards a ChFiDS_SecArray1 pointer and flag.
		/// </summary>
		public unsafe NativeArray1Wrapper(global::ChFiDS_SecArray1* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe NativeArray1Wrapper(global::ChFiDS_SecArray1* instance) : base(instance) { }
		protected NativeArray1Wrapper(NativeInit.InitMode init) : base(init) { }
	}
	public partial class NativeArray2Base : NativeObject<global::TColGeom_Array2OfSurface>
	{
		/// <summary>
		/// Two-dimensional TColGeom_Array2OfSurface pointer goes to the base unchanged; the
		/// constructor takes the pointer, not the dimensions.
		/// </summary>
		public unsafe NativeArray2Base(global::TColGeom_Array2OfSurface* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe NativeArray2Base(global::TColGeom_Array2OfSurface* instance) : base(instance) { }
		protected NativeArray2Base(NativeInit.InitMode init) : base(init) { }
	}
	public partial class NativeArrayBase : NativeObject<global::Quantity_Array1OfColor>
	{
		/// <summary>
		/// Forwards a Quantity_Array1OfColor pointer and flag.
		/// </summary>
		public unsafe NativeArrayBase(global::Quantity_Array1OfColor* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe NativeArrayBase(global::Quantity_Array1OfColor* instance) : base(instance) { }
		protected NativeArrayBase(NativeInit.InitMode init) : base(init) { }
	}
	public partial class RealArray2Base : NativeObject<global::TColStd_Array2OfReal>
	{
		/// <summary>
		/// TColStd_Array2OfReal pointer passes through; IntegerArray2Base below is the integer
		/// counterpart.
		/// </summary>
		public unsafe RealArray2Base(global::TColStd_Array2OfReal* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe RealArray2Base(global::TColStd_Array2OfReal* instance) : base(instance) { }
		protected RealArray2Base(NativeInit.InitMode init) : base(init) { }
	}
	public partial class ByteArray1Base : NativeObject<global::TColStd_Array1OfByte>
	{
		/// <summary>
		/// Forwards a TColStd_Array1OfByte pointer and flag.
		/// </summary>
		public unsafe ByteArray1Base(global::TColStd_Array1OfByte* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe ByteArray1Base(global::TColStd_Array1OfByte* instance) : base(instance) { }
		protected ByteArray1Base(NativeInit.InitMode init) : base(init) { }
	}
	public partial class DirArray1Base : NativeObject<global::TColgp_Array1OfDir>
	{
		/// <summary>
		/// TColgp_Array1OfDir pointer goes to the base as given.
		/// </summary>
		public unsafe DirArray1Base(global::TColgp_Array1OfDir* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe DirArray1Base(global::TColgp_Array1OfDir* instance) : base(instance) { }
		protected DirArray1Base(NativeInit.InitMode init) : base(init) { }
	}
	public partial class IntegerArray1Base : NativeObject<global::TColStd_Array1OfInteger>
	{
		/// <summary>
		/// Forwards a TColStd_Array1OfInteger pointer and flag.
		/// </summary>
		public unsafe IntegerArray1Base(global::TColStd_Array1OfInteger* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe IntegerArray1Base(global::TColStd_Array1OfInteger* instance) : base(instance) { }
		protected IntegerArray1Base(NativeInit.InitMode init) : base(init) { }
	}
	public partial class HCurveArray1Base : NativeObject<global::GeomPlate_Array1OfHCurve>
	{
		/// <summary>
		/// GeomPlate_Array1OfHCurve pointer passes through unchanged.
		/// </summary>
		public unsafe HCurveArray1Base(global::GeomPlate_Array1OfHCurve* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe HCurveArray1Base(global::GeomPlate_Array1OfHCurve* instance) : base(instance) { }
		protected HCurveArray1Base(NativeInit.InitMode init) : base(init) { }
	}
	public partial class ExtendedStringArray1Base : NativeObject<global::TColStd_Array1OfExtendedString>
	{
		/// <summary>
		/// Forwards a TColStd_Array1OfExtendedString pointer and flag.
		/// </summary>
		public unsafe ExtendedStringArray1Base(global::TColStd_Array1OfExtendedString* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe ExtendedStringArray1Base(global::TColStd_Array1OfExtendedString* instance) : base(instance) { }
		protected ExtendedStringArray1Base(NativeInit.InitMode init) : base(init) { }
	}
	public partial class TrsfArray1Base : NativeObject<global::TDataXtd_Array1OfTrsf>
	{
		/// <summary>
		/// TDataXtd_Array1OfTrsf pointer and flag go straight to the base.
		/// </summary>
		public unsafe TrsfArray1Base(global::TDataXtd_Array1OfTrsf* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe TrsfArray1Base(global::TDataXtd_Array1OfTrsf* instance) : base(instance) { }
		protected TrsfArray1Base(NativeInit.InitMode init) : base(init) { }
	}
	public partial class NativeArrayWrapper : NativeObject<global::TColgp_Array2OfPnt>
	{
		/// <summary>
		/// Forwards a two-dimensional TColgp_Array2OfPnt pointer; the name says Array while the
		/// type argument fixes Array2OfPnt.
		/// </summary>
		public unsafe NativeArrayWrapper(global::TColgp_Array2OfPnt* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe NativeArrayWrapper(global::TColgp_Array2OfPnt* instance) : base(instance) { }
		protected NativeArrayWrapper(NativeInit.InitMode init) : base(init) { }
	}
	public partial class NativeBSplineCompute : NativeObject<global::AppDef_ParFunctionOfMyGradientbisOfBSplineCompute>
	{
		/// <summary>
		/// Takes the ParFunction-of-MyGradientbis-of-BSplineCompute pointer and forwards it with
		/// the flag unchanged.
		/// </summary>
		public unsafe NativeBSplineCompute(global::AppDef_ParFunctionOfMyGradientbisOfBSplineCompute* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe NativeBSplineCompute(global::AppDef_ParFunctionOfMyGradientbisOfBSplineCompute* instance) : base(instance) { }
		protected NativeBSplineCompute(NativeInit.InitMode init) : base(init) { }
	}
	public partial class NativeBuilderHandle : NativeObject<global::TopOpeBRepBuild_Builder>
	{
		/// <summary>
		/// TopOpeBRepBuild_Builder pointer passes to the base as given.
		/// </summary>
		public unsafe NativeBuilderHandle(global::TopOpeBRepBuild_Builder* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe NativeBuilderHandle(global::TopOpeBRepBuild_Builder* instance) : base(instance) { }
		protected NativeBuilderHandle(NativeInit.InitMode init) : base(init) { }
	}
	public partial class NativeCollection : NativeObject<global::Graphic3d_Array1OfAttribute>
	{
		/// <summary>
		/// Forwards a Graphic3d_Array1OfAttribute pointer and flag.
		/// </summary>
		public unsafe NativeCollection(global::Graphic3d_Array1OfAttribute* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe NativeCollection(global::Graphic3d_Array1OfAttribute* instance) : base(instance) { }
		protected NativeCollection(NativeInit.InitMode init) : base(init) { }
	}
	public partial class NamedUnknownMapBase : NativeObject<global::Expr_MapOfNamedUnknown>
	{
		/// <summary>
		/// Expr_MapOfNamedUnknown pointer goes straight to the base.
		/// </summary>
		public unsafe NamedUnknownMapBase(global::Expr_MapOfNamedUnknown* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe NamedUnknownMapBase(global::Expr_MapOfNamedUnknown* instance) : base(instance) { }
		protected NamedUnknownMapBase(NativeInit.InitMode init) : base(init) { }
	}
	public partial class NativeCollectionBase : NativeObject<global::TopTools_Array2OfShape>
	{
		/// <summary>
		/// Forwards a two-dimensional TopTools_Array2OfShape pointer and flag.
		/// </summary>
		public unsafe NativeCollectionBase(global::TopTools_Array2OfShape* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe NativeCollectionBase(global::TopTools_Array2OfShape* instance) : base(instance) { }
		protected NativeCollectionBase(NativeInit.InitMode init) : base(init) { }
	}
	public partial class EntityOwnerArray1Base : NativeObject<global::AIS_NArray1OfEntityOwner>
	{
		/// <summary>
		/// AIS_NArray1OfEntityOwner pointer passes through unchanged.
		/// </summary>
		public unsafe EntityOwnerArray1Base(global::AIS_NArray1OfEntityOwner* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe EntityOwnerArray1Base(global::AIS_NArray1OfEntityOwner* instance) : base(instance) { }
		protected EntityOwnerArray1Base(NativeInit.InitMode init) : base(init) { }
	}
	public partial class IntegerArray2Base : NativeObject<global::TColStd_Array2OfInteger>
	{
		/// <summary>
		/// Forwards a TColStd_Array2OfInteger pointer and flag.
		/// </summary>
		public unsafe IntegerArray2Base(global::TColStd_Array2OfInteger* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe IntegerArray2Base(global::TColStd_Array2OfInteger* instance) : base(instance) { }
		protected IntegerArray2Base(NativeInit.InitMode init) : base(init) { }
	}
	public partial class Vec2dArray1Base : NativeObject<global::TColgp_Array1OfVec2d>
	{
		/// <summary>
		/// TColgp_Array1OfVec2d pointer goes to the base; ArrayCollectionBase holds the
		/// three-dimensional TColgp_Array1OfVec instead.
		/// </summary>
		public unsafe Vec2dArray1Base(global::TColgp_Array1OfVec2d* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe Vec2dArray1Base(global::TColgp_Array1OfVec2d* instance) : base(instance) { }
		protected Vec2dArray1Base(NativeInit.InitMode init) : base(init) { }
	}
	public partial class BSplineCurveArray1Base : NativeObject<global::TColGeom_Array1OfBSplineCurve>
	{
		/// <summary>
		/// Forwards a TColGeom_Array1OfBSplineCurve pointer and flag.
		/// </summary>
		public unsafe BSplineCurveArray1Base(global::TColGeom_Array1OfBSplineCurve* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe BSplineCurveArray1Base(global::TColGeom_Array1OfBSplineCurve* instance) : base(instance) { }
		protected BSplineCurveArray1Base(NativeInit.InitMode init) : base(init) { }
	}
	public partial class Curve2dArray1Base : NativeObject<global::TColGeom2d_Array1OfCurve>
	{
		/// <summary>
		/// TColGeom2d_Array1OfCurve pointer passes straight through.
		/// </summary>
		public unsafe Curve2dArray1Base(global::TColGeom2d_Array1OfCurve* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe Curve2dArray1Base(global::TColGeom2d_Array1OfCurve* instance) : base(instance) { }
		protected Curve2dArray1Base(NativeInit.InitMode init) : base(init) { }
	}
	public partial class PntArray1Base : NativeObject<global::TColgp_Array1OfPnt>
	{
		/// <summary>
		/// Forwards a TColgp_Array1OfPnt pointer and flag.
		/// </summary>
		public unsafe PntArray1Base(global::TColgp_Array1OfPnt* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe PntArray1Base(global::TColgp_Array1OfPnt* instance) : base(instance) { }
		protected PntArray1Base(NativeInit.InitMode init) : base(init) { }
	}
	public partial class NCollectionBaseListBase : NativeObject<global::NCollection_BaseList>
	{
		/// <summary>
		/// NCollection_BaseList pointer goes to the base unchanged.
		/// </summary>
		public unsafe NCollectionBaseListBase(global::NCollection_BaseList* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe NCollectionBaseListBase(global::NCollection_BaseList* instance) : base(instance) { }
		protected NCollectionBaseListBase(NativeInit.InitMode init) : base(init) { }
	}
	public partial class NativeCommandBase : NativeObject<global::BRepBuilderAPI_Command>
	{
		/// <summary>
		/// Forwards a BRepBuilderAPI_Command pointer and flag.
		/// </summary>
		public unsafe NativeCommandBase(global::BRepBuilderAPI_Command* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe NativeCommandBase(global::BRepBuilderAPI_Command* instance) : base(instance) { }
		protected NativeCommandBase(NativeInit.InitMode init) : base(init) { }
	}
	public partial class NativeCopyToolBase : NativeObject<global::Interface_CopyTool>
	{
		/// <summary>
		/// Interface_CopyTool pointer passes straight through.
		/// </summary>
		public unsafe NativeCopyToolBase(global::Interface_CopyTool* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe NativeCopyToolBase(global::Interface_CopyTool* instance) : base(instance) { }
		protected NativeCopyToolBase(NativeInit.InitMode init) : base(init) { }
	}
	public partial class NativeCoupleBase : NativeObject<global::BOPDS_CoupleOfPaveBlocks>
	{
		/// <summary>
		/// Forwards a BOPDS_CoupleOfPaveBlocks pointer and flag.
		/// </summary>
		public unsafe NativeCoupleBase(global::BOPDS_CoupleOfPaveBlocks* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe NativeCoupleBase(global::BOPDS_CoupleOfPaveBlocks* instance) : base(instance) { }
		protected NativeCoupleBase(NativeInit.InitMode init) : base(init) { }
	}
	public partial class NativeCriterionBase : NativeObject<global::AdvApp2Var_Criterion>
	{
		/// <summary>
		/// AdvApp2Var_Criterion pointer goes to the base as given.
		/// </summary>
		public unsafe NativeCriterionBase(global::AdvApp2Var_Criterion* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe NativeCriterionBase(global::AdvApp2Var_Criterion* instance) : base(instance) { }
		protected NativeCriterionBase(NativeInit.InitMode init) : base(init) { }
	}
	public partial class NativeCurveBase : NativeObject<global::FairCurve_Batten>
	{
		/// <summary>
		/// Forwards a FairCurve_Batten pointer, so despite the class name the accepted type is the
		/// batten type, not a general curve.
		/// </summary>
		public unsafe NativeCurveBase(global::FairCurve_Batten* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe NativeCurveBase(global::FairCurve_Batten* instance) : base(instance) { }
		protected NativeCurveBase(NativeInit.InitMode init) : base(init) { }
	}
	public partial class NativeDimensionUnitsOwner : NativeObject<global::Prs3d_DimensionUnits>
	{
		/// <summary>
		/// Prs3d_DimensionUnits pointer and flag pass through unchanged.
		/// </summary>
		public unsafe NativeDimensionUnitsOwner(global::Prs3d_DimensionUnits* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe NativeDimensionUnitsOwner(global::Prs3d_DimensionUnits* instance) : base(instance) { }
		protected NativeDimensionUnitsOwner(NativeInit.InitMode init) : base(init) { }
	}
	public partial class NativeEdgeArrayBase : NativeObject<global::HLRBRep_Array1OfEData>
	{
		/// <summary>
		/// Forwards an HLRBRep_Array1OfEData pointer; NativeFaceArrayBase below takes the FData
		/// array.
		/// </summary>
		public unsafe NativeEdgeArrayBase(global::HLRBRep_Array1OfEData* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe NativeEdgeArrayBase(global::HLRBRep_Array1OfEData* instance) : base(instance) { }
		protected NativeEdgeArrayBase(NativeInit.InitMode init) : base(init) { }
	}
	public partial class NativeEvaluatorFuncBase : NativeObject<global::AdvApp2Var_EvaluatorFunc2Var>
	{
		/// <summary>
		/// AdvApp2Var_EvaluatorFunc2Var pointer goes straight to the base.
		/// </summary>
		public unsafe NativeEvaluatorFuncBase(global::AdvApp2Var_EvaluatorFunc2Var* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe NativeEvaluatorFuncBase(global::AdvApp2Var_EvaluatorFunc2Var* instance) : base(instance) { }
		protected NativeEvaluatorFuncBase(NativeInit.InitMode init) : base(init) { }
	}
	public partial class NativeExtSolidObject : NativeObject<global::Extrema_ExtPExtS>
	{
		/// <summary>
		/// Forwards an Extrema_ExtPExtS pointer and flag.
		/// </summary>
		public unsafe NativeExtSolidObject(global::Extrema_ExtPExtS* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe NativeExtSolidObject(global::Extrema_ExtPExtS* instance) : base(instance) { }
		protected NativeExtSolidObject(NativeInit.InitMode init) : base(init) { }
	}
	public partial class NativeFaceArrayBase : NativeObject<global::HLRBRep_Array1OfFData>
	{
		/// <summary>
		/// HLRBRep_Array1OfFData pointer passes to the base unchanged.
		/// </summary>
		public unsafe NativeFaceArrayBase(global::HLRBRep_Array1OfFData* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe NativeFaceArrayBase(global::HLRBRep_Array1OfFData* instance) : base(instance) { }
		protected NativeFaceArrayBase(NativeInit.InitMode init) : base(init) { }
	}
	public partial class NativeFaceEdgeWrapper : NativeObject<global::TopOpeBRepDS_FaceEdgeInterference>
	{
		/// <summary>
		/// Forwards a TopOpeBRepDS_FaceEdgeInterference pointer and flag.
		/// </summary>
		public unsafe NativeFaceEdgeWrapper(global::TopOpeBRepDS_FaceEdgeInterference* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe NativeFaceEdgeWrapper(global::TopOpeBRepDS_FaceEdgeInterference* instance) : base(instance) { }
		protected NativeFaceEdgeWrapper(NativeInit.InitMode init) : base(init) { }
	}
	public partial class NativeFileReaderToolBase : NativeObject<global::Interface_FileReaderTool>
	{
		/// <summary>
		/// Interface_FileReaderTool pointer goes to the base as given.
		/// </summary>
		public unsafe NativeFileReaderToolBase(global::Interface_FileReaderTool* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe NativeFileReaderToolBase(global::Interface_FileReaderTool* instance) : base(instance) { }
		protected NativeFileReaderToolBase(NativeInit.InitMode init) : base(init) { }
	}
	public partial class NativeFunctionHandle : NativeObject<global::math_Function>
	{
		/// <summary>
		/// Forwards a math_Function pointer; a pointer to a derived native function type needs an
		/// explicit cast to math_Function* first.
		/// </summary>
		public unsafe NativeFunctionHandle(global::math_Function* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe NativeFunctionHandle(global::math_Function* instance) : base(instance) { }
		protected NativeFunctionHandle(NativeInit.InitMode init) : base(init) { }
	}
	public partial class NativeFunctionSetRootHandle : NativeObject<global::math_FunctionSetRoot>
	{
		/// <summary>
		/// math_FunctionSetRoot pointer and flag pass through unchanged.
		/// </summary>
		public unsafe NativeFunctionSetRootHandle(global::math_FunctionSetRoot* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe NativeFunctionSetRootHandle(global::math_FunctionSetRoot* instance) : base(instance) { }
		protected NativeFunctionSetRootHandle(NativeInit.InitMode init) : base(init) { }
	}
	public partial class NativeGradient : NativeObject<global::AppDef_ParFunctionOfTheGradient>
	{
		/// <summary>
		/// Forwards the ParFunction-of-TheGradient pointer and flag.
		/// </summary>
		public unsafe NativeGradient(global::AppDef_ParFunctionOfTheGradient* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe NativeGradient(global::AppDef_ParFunctionOfTheGradient* instance) : base(instance) { }
		protected NativeGradient(NativeInit.InitMode init) : base(init) { }
	}
	public partial class NativeGradientCompute : NativeObject<global::AppDef_ParFunctionOfMyGradientOfCompute>
	{
		/// <summary>
		/// ParFunction-of-MyGradient-of-Compute pointer goes straight to the base.
		/// </summary>
		public unsafe NativeGradientCompute(global::AppDef_ParFunctionOfMyGradientOfCompute* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe NativeGradientCompute(global::AppDef_ParFunctionOfMyGradientOfCompute* instance) : base(instance) { }
		protected NativeGradientCompute(NativeInit.InitMode init) : base(init) { }
	}
	public partial class AdvApproxCuttingBase : NativeObject<global::AdvApprox_Cutting>
	{
		/// <summary>
		/// Forwards an AdvApprox_Cutting pointer and flag.
		/// </summary>
		public unsafe AdvApproxCuttingBase(global::AdvApprox_Cutting* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe AdvApproxCuttingBase(global::AdvApprox_Cutting* instance) : base(instance) { }
		protected AdvApproxCuttingBase(NativeInit.InitMode init) : base(init) { }
	}
	public partial class BfgsBase : NativeObject<global::math_BFGS>
	{
		/// <summary>
		/// math_BFGS pointer passes through; the AppDef BFGS bases above have their own type
		/// arguments and do not share this class.
		/// </summary>
		public unsafe BfgsBase(global::math_BFGS* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe BfgsBase(global::math_BFGS* instance) : base(instance) { }
		protected BfgsBase(NativeInit.InitMode init) : base(init) { }
	}
	public partial class PrimitiveSet3dBase : NativeObject<global::BVH_PrimitiveSet3d>
	{
		/// <summary>
		/// Forwards a BVH_PrimitiveSet3d pointer and flag.
		/// </summary>
		public unsafe PrimitiveSet3dBase(global::BVH_PrimitiveSet3d* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe PrimitiveSet3dBase(global::BVH_PrimitiveSet3d* instance) : base(instance) { }
		protected PrimitiveSet3dBase(NativeInit.InitMode init) : base(init) { }
	}
	public partial class LoopClassifierBase : NativeObject<global::TopOpeBRepBuild_LoopClassifier>
	{
		/// <summary>
		/// TopOpeBRepBuild_LoopClassifier pointer goes to the base unchanged.
		/// </summary>
		public unsafe LoopClassifierBase(global::TopOpeBRepBuild_LoopClassifier* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe LoopClassifierBase(global::TopOpeBRepBuild_LoopClassifier* instance) : base(instance) { }
		protected LoopClassifierBase(NativeInit.InitMode init) : base(init) { }
	}
	public partial class SelectableObjectSetHandle : NativeObject<global::SelectMgr_SelectableObjectSet>
	{
		/// <summary>
		/// Forwards a SelectMgr_SelectableObjectSet pointer and flag.
		/// </summary>
		public unsafe SelectableObjectSetHandle(global::SelectMgr_SelectableObjectSet* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe SelectableObjectSetHandle(global::SelectMgr_SelectableObjectSet* instance) : base(instance) { }
		protected SelectableObjectSetHandle(NativeInit.InitMode init) : base(init) { }
	}
	public partial class NativeLabelArrayBase : NativeObject<global::TDataStd_LabelArray1>
	{
		/// <summary>
		/// TDataStd_LabelArray1 pointer passes straight through.
		/// </summary>
		public unsafe NativeLabelArrayBase(global::TDataStd_LabelArray1* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe NativeLabelArrayBase(global::TDataStd_LabelArray1* instance) : base(instance) { }
		protected NativeLabelArrayBase(NativeInit.InitMode init) : base(init) { }
	}
	public partial class BOPAlgoOptionsBase : NativeObject<global::BOPAlgo_Options>
	{
		/// <summary>
		/// Forwards a BOPAlgo_Options pointer and flag.
		/// </summary>
		public unsafe BOPAlgoOptionsBase(global::BOPAlgo_Options* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe BOPAlgoOptionsBase(global::BOPAlgo_Options* instance) : base(instance) { }
		protected BOPAlgoOptionsBase(NativeInit.InitMode init) : base(init) { }
	}
	public partial class BOPDSDataStructureBase : NativeObject<global::BOPDS_DS>
	{
		/// <summary>
		/// BOPDS_DS pointer goes to the base as given.
		/// </summary>
		public unsafe BOPDSDataStructureBase(global::BOPDS_DS* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe BOPDSDataStructureBase(global::BOPDS_DS* instance) : base(instance) { }
		protected BOPDSDataStructureBase(NativeInit.InitMode init) : base(init) { }
	}
	public partial class OneAxisBase : NativeObject<global::BRepPrim_OneAxis>
	{
		/// <summary>
		/// Forwards a BRepPrim_OneAxis pointer and flag.
		/// </summary>
		public unsafe OneAxisBase(global::BRepPrim_OneAxis* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe OneAxisBase(global::BRepPrim_OneAxis* instance) : base(instance) { }
		protected OneAxisBase(NativeInit.InitMode init) : base(init) { }
	}
	public partial class ChFi3dBuilderBase : NativeObject<global::ChFi3d_Builder>
	{
		/// <summary>
		/// ChFi3d_Builder pointer passes through unchanged.
		/// </summary>
		public unsafe ChFi3dBuilderBase(global::ChFi3d_Builder* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe ChFi3dBuilderBase(global::ChFi3d_Builder* instance) : base(instance) { }
		protected ChFi3dBuilderBase(NativeInit.InitMode init) : base(init) { }
	}
	public partial class ChronometerBase : NativeObject<global::OSD_Chronometer>
	{
		/// <summary>
		/// Forwards an OSD_Chronometer pointer and flag.
		/// </summary>
		public unsafe ChronometerBase(global::OSD_Chronometer* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe ChronometerBase(global::OSD_Chronometer* instance) : base(instance) { }
		protected ChronometerBase(NativeInit.InitMode init) : base(init) { }
	}
	public partial class ViewControllerBase : NativeObject<global::AIS_ViewController>
	{
		/// <summary>
		/// AIS_ViewController pointer goes straight to the base.
		/// </summary>
		public unsafe ViewControllerBase(global::AIS_ViewController* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe ViewControllerBase(global::AIS_ViewController* instance) : base(instance) { }
		protected ViewControllerBase(NativeInit.InitMode init) : base(init) { }
	}
	public partial class NativeObjectArray : NativeObject<global::TColgp_Array1OfPnt2d>
	{
		/// <summary>
		/// Forwards a TColgp_Array1OfPnt2d pointer and flag.
		/// </summary>
		public unsafe NativeObjectArray(global::TColgp_Array1OfPnt2d* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe NativeObjectArray(global::TColgp_Array1OfPnt2d* instance) : base(instance) { }
		protected NativeObjectArray(NativeInit.InitMode init) : base(init) { }
	}
	public partial class BSplSLibEvaluatorFunctionBase : NativeObject<global::BSplSLib_EvaluatorFunction>
	{
		/// <summary>
		/// BSplSLib_EvaluatorFunction pointer passes to the base unchanged.
		/// </summary>
		public unsafe BSplSLibEvaluatorFunctionBase(global::BSplSLib_EvaluatorFunction* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe BSplSLibEvaluatorFunctionBase(global::BSplSLib_EvaluatorFunction* instance) : base(instance) { }
		protected BSplSLibEvaluatorFunctionBase(NativeInit.InitMode init) : base(init) { }
	}
	public partial class BSplineCurve2dArray1Base : NativeObject<global::TColGeom2d_Array1OfBSplineCurve>
	{
		/// <summary>
		/// Forwards a TColGeom2d_Array1OfBSplineCurve pointer; BSplineCurveArray1Base above holds
		/// the three-dimensional array type.
		/// </summary>
		public unsafe BSplineCurve2dArray1Base(global::TColGeom2d_Array1OfBSplineCurve* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe BSplineCurve2dArray1Base(global::TColGeom2d_Array1OfBSplineCurve* instance) : base(instance) { }
		protected BSplineCurve2dArray1Base(NativeInit.InitMode init) : base(init) { }
	}
	public partial class SubPartsIteratorBase : NativeObject<global::IFGraph_SubPartsIterator>
	{
		/// <summary>
		/// IFGraph_SubPartsIterator pointer goes to the base as given.
		/// </summary>
		public unsafe SubPartsIteratorBase(global::IFGraph_SubPartsIterator* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe SubPartsIteratorBase(global::IFGraph_SubPartsIterator* instance) : base(instance) { }
		protected SubPartsIteratorBase(NativeInit.InitMode init) : base(init) { }
	}
	public partial class TopOpeBRepBuildShapeSetBase : NativeObject<global::TopOpeBRepBuild_ShapeSet>
	{
		/// <summary>
		/// Forwards a TopOpeBRepBuild_ShapeSet pointer; ShapeSetBase below takes TopTools_ShapeSet,
		/// a different type argument.
		/// </summary>
		public unsafe TopOpeBRepBuildShapeSetBase(global::TopOpeBRepBuild_ShapeSet* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe TopOpeBRepBuildShapeSetBase(global::TopOpeBRepBuild_ShapeSet* instance) : base(instance) { }
		protected TopOpeBRepBuildShapeSetBase(NativeInit.InitMode init) : base(init) { }
	}
	public partial class NativeOptimizerBase : NativeObject<global::math_NewtonMinimum>
	{
		/// <summary>
		/// math_NewtonMinimum pointer and flag pass through unchanged.
		/// </summary>
		public unsafe NativeOptimizerBase(global::math_NewtonMinimum* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe NativeOptimizerBase(global::math_NewtonMinimum* instance) : base(instance) { }
		protected NativeOptimizerBase(NativeInit.InitMode init) : base(init) { }
	}
	public partial class NativeSelectBase : NativeObject<global::StepData_SelectType>
	{
		/// <summary>
		/// Forwards a StepData_SelectType pointer and flag.
		/// </summary>
		public unsafe NativeSelectBase(global::StepData_SelectType* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe NativeSelectBase(global::StepData_SelectType* instance) : base(instance) { }
		protected NativeSelectBase(NativeInit.InitMode init) : base(init) { }
	}
	public partial class NativeSelectObject : NativeObject<global::ShapeDefinition>
	{
		/// <summary>
		/// Global ShapeDefinition pointer goes to the base as given.
		/// </summary>
		public unsafe NativeSelectObject(global::ShapeDefinition* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe NativeSelectObject(global::ShapeDefinition* instance) : base(instance) { }
		protected NativeSelectObject(NativeInit.InitMode init) : base(init) { }
	}
	public partial class NativeSelectorDeletable : NativeObject<global::BRepMesh_SelectorOfDataStructureOfDelaun>
	{
		/// <summary>
		/// The name aside, this constructor frees nothing itself; it only forwards the
		/// BRepMesh_SelectorOfDataStructureOfDelaun pointer and the flag.
		/// </summary>
		public unsafe NativeSelectorDeletable(global::BRepMesh_SelectorOfDataStructureOfDelaun* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe NativeSelectorDeletable(global::BRepMesh_SelectorOfDataStructureOfDelaun* instance) : base(instance) { }
		protected NativeSelectorDeletable(NativeInit.InitMode init) : base(init) { }
	}
	public partial class NativeSetBase : NativeObject<global::BOPTools_Set>
	{
		/// <summary>
		/// Forwards a BOPTools_Set pointer and flag.
		/// </summary>
		public unsafe NativeSetBase(global::BOPTools_Set* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe NativeSetBase(global::BOPTools_Set* instance) : base(instance) { }
		protected NativeSetBase(NativeInit.InitMode init) : base(init) { }
	}
	public partial class NativeShapeInterferenceWrapper : NativeObject<global::TopOpeBRepDS_ShapeShapeInterference>
	{
		/// <summary>
		/// TopOpeBRepDS_ShapeShapeInterference pointer passes straight through.
		/// </summary>
		public unsafe NativeShapeInterferenceWrapper(global::TopOpeBRepDS_ShapeShapeInterference* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe NativeShapeInterferenceWrapper(global::TopOpeBRepDS_ShapeShapeInterference* instance) : base(instance) { }
		protected NativeShapeInterferenceWrapper(NativeInit.InitMode init) : base(init) { }
	}
	public partial class NativeShortArrayBase : NativeObject<global::TShort_Array1OfShortReal>
	{
		/// <summary>
		/// Forwards a TShort_Array1OfShortReal pointer and flag.
		/// </summary>
		public unsafe NativeShortArrayBase(global::TShort_Array1OfShortReal* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe NativeShortArrayBase(global::TShort_Array1OfShortReal* instance) : base(instance) { }
		protected NativeShortArrayBase(NativeInit.InitMode init) : base(init) { }
	}
	public partial class NativeSurfFunctionDeleter : NativeObject<global::IntPatch_TheSurfFunction>
	{
		/// <summary>
		/// Despite the name, this constructor frees nothing itself; it only forwards the
		/// IntPatch_TheSurfFunction pointer and the flag.
		/// </summary>
		public unsafe NativeSurfFunctionDeleter(global::IntPatch_TheSurfFunction* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe NativeSurfFunctionDeleter(global::IntPatch_TheSurfFunction* instance) : base(instance) { }
		protected NativeSurfFunctionDeleter(NativeInit.InitMode init) : base(init) { }
	}
	public partial class NativeSvSurfacesBase : NativeObject<global::ApproxInt_SvSurfaces>
	{
		/// <summary>
		/// ApproxInt_SvSurfaces pointer goes to the base unchanged.
		/// </summary>
		public unsafe NativeSvSurfacesBase(global::ApproxInt_SvSurfaces* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe NativeSvSurfacesBase(global::ApproxInt_SvSurfaces* instance) : base(instance) { }
		protected NativeSvSurfacesBase(NativeInit.InitMode init) : base(init) { }
	}
	public partial class NativeValueArray : NativeObject<global::TColStd_Array1OfReal>
	{
		/// <summary>
		/// Forwards a TColStd_Array1OfReal pointer and flag.
		/// </summary>
		public unsafe NativeValueArray(global::TColStd_Array1OfReal* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe NativeValueArray(global::TColStd_Array1OfReal* instance) : base(instance) { }
		protected NativeValueArray(NativeInit.InitMode init) : base(init) { }
	}
	public partial class NativeVarFunctionBase : NativeObject<global::math_MultipleVarFunction>
	{
		/// <summary>
		/// math_MultipleVarFunction pointer passes through as given.
		/// </summary>
		public unsafe NativeVarFunctionBase(global::math_MultipleVarFunction* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe NativeVarFunctionBase(global::math_MultipleVarFunction* instance) : base(instance) { }
		protected NativeVarFunctionBase(NativeInit.InitMode init) : base(init) { }
	}
	public partial class NativeVertexToolBase : NativeObject<global::BRepMesh_VertexTool>
	{
		/// <summary>
		/// Forwards a BRepMesh_VertexTool pointer and flag.
		/// </summary>
		public unsafe NativeVertexToolBase(global::BRepMesh_VertexTool* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe NativeVertexToolBase(global::BRepMesh_VertexTool* instance) : base(instance) { }
		protected NativeVertexToolBase(NativeInit.InitMode init) : base(init) { }
	}
	public partial class NativeWindowBase : NativeObject<global::Draw_Window>
	{
		/// <summary>
		/// Draw_Window pointer goes straight to the base.
		/// </summary>
		public unsafe NativeWindowBase(global::Draw_Window* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe NativeWindowBase(global::Draw_Window* instance) : base(instance) { }
		protected NativeWindowBase(NativeInit.InitMode init) : base(init) { }
	}
	public partial class NativeWireEdgeSetBase : NativeObject<global::BOPAlgo_WireEdgeSet>
	{
		/// <summary>
		/// Forwards a BOPAlgo_WireEdgeSet pointer and flag.
		/// </summary>
		public unsafe NativeWireEdgeSetBase(global::BOPAlgo_WireEdgeSet* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe NativeWireEdgeSetBase(global::BOPAlgo_WireEdgeSet* instance) : base(instance) { }
		protected NativeWireEdgeSetBase(NativeInit.InitMode init) : base(init) { }
	}
	public partial class NewtonFunctionSetRootHandle : NativeObject<global::math_NewtonFunctionSetRoot>
	{
		/// <summary>
		/// math_NewtonFunctionSetRoot pointer passes through; NativeFunctionSetRootHandle holds the
		/// non-Newton type.
		/// </summary>
		public unsafe NewtonFunctionSetRootHandle(global::math_NewtonFunctionSetRoot* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe NewtonFunctionSetRootHandle(global::math_NewtonFunctionSetRoot* instance) : base(instance) { }
		protected NewtonFunctionSetRootHandle(NativeInit.InitMode init) : base(init) { }
	}
	public partial class NoSolutionWrapper : NativeObject<global::GccAna_NoSolution>
	{
		/// <summary>
		/// Forwards a GccAna_NoSolution pointer and flag.
		/// </summary>
		public unsafe NoSolutionWrapper(global::GccAna_NoSolution* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe NoSolutionWrapper(global::GccAna_NoSolution* instance) : base(instance) { }
		protected NoSolutionWrapper(NativeInit.InitMode init) : base(init) { }
	}
	public partial class OwnedBisectorListNodeHandle : NativeObject<global::TListNodeOfListOfBisector>
	{
		/// <summary>
		/// TListNodeOfListOfBisector pointer goes to the base as given.
		/// </summary>
		public unsafe OwnedBisectorListNodeHandle(global::TListNodeOfListOfBisector* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe OwnedBisectorListNodeHandle(global::TListNodeOfListOfBisector* instance) : base(instance) { }
		protected OwnedBisectorListNodeHandle(NativeInit.InitMode init) : base(init) { }
	}
	public partial class OwnedEdgeListNodeHandle : NativeObject<global::TListNodeOfListOfEdge>
	{
		/// <summary>
		/// Forwards a TListNodeOfListOfEdge pointer; it is a separate class from the bisector node
		/// base, so the node types cannot be swapped.
		/// </summary>
		public unsafe OwnedEdgeListNodeHandle(global::TListNodeOfListOfEdge* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe OwnedEdgeListNodeHandle(global::TListNodeOfListOfEdge* instance) : base(instance) { }
		protected OwnedEdgeListNodeHandle(NativeInit.InitMode init) : base(init) { }
	}
	public partial class OwnedIntersectorBase : NativeObject<global::IntCurvesFace_Intersector>
	{
		/// <summary>
		/// IntCurvesFace_Intersector pointer passes through unchanged.
		/// </summary>
		public unsafe OwnedIntersectorBase(global::IntCurvesFace_Intersector* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe OwnedIntersectorBase(global::IntCurvesFace_Intersector* instance) : base(instance) { }
		protected OwnedIntersectorBase(NativeInit.InitMode init) : base(init) { }
	}
	public partial class OwnedNativeFaceInfo : NativeObject<global::BOPDS_FaceInfo>
	{
		/// <summary>
		/// Forwards a BOPDS_FaceInfo pointer and flag.
		/// </summary>
		public unsafe OwnedNativeFaceInfo(global::BOPDS_FaceInfo* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe OwnedNativeFaceInfo(global::BOPDS_FaceInfo* instance) : base(instance) { }
		protected OwnedNativeFaceInfo(NativeInit.InitMode init) : base(init) { }
	}
	public partial class ProjLibProjectorBase : NativeObject<global::ProjLib_Projector>
	{
		/// <summary>
		/// ProjLib_Projector pointer goes straight to the base.
		/// </summary>
		public unsafe ProjLibProjectorBase(global::ProjLib_Projector* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe ProjLibProjectorBase(global::ProjLib_Projector* instance) : base(instance) { }
		protected ProjLibProjectorBase(NativeInit.InitMode init) : base(init) { }
	}
	public partial class OwnedShapeInfoBase : NativeObject<global::BOPDS_ShapeInfo>
	{
		/// <summary>
		/// Forwards a BOPDS_ShapeInfo pointer and flag.
		/// </summary>
		public unsafe OwnedShapeInfoBase(global::BOPDS_ShapeInfo* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe OwnedShapeInfoBase(global::BOPDS_ShapeInfo* instance) : base(instance) { }
		protected OwnedShapeInfoBase(NativeInit.InitMode init) : base(init) { }
	}
	public partial class ProjectOnSurfaceBase : NativeObject<global::ProjLib_ProjectOnSurface>
	{
		/// <summary>
		/// ProjLib_ProjectOnSurface pointer passes to the base as given.
		/// </summary>
		public unsafe ProjectOnSurfaceBase(global::ProjLib_ProjectOnSurface* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe ProjectOnSurfaceBase(global::ProjLib_ProjectOnSurface* instance) : base(instance) { }
		protected ProjectOnSurfaceBase(NativeInit.InitMode init) : base(init) { }
	}
	public partial class PointBase : NativeObject<global::BOPDS_Point>
	{
		/// <summary>
		/// Forwards a BOPDS_Point pointer and flag.
		/// </summary>
		public unsafe PointBase(global::BOPDS_Point* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe PointBase(global::BOPDS_Point* instance) : base(instance) { }
		protected PointBase(NativeInit.InitMode init) : base(init) { }
	}
	public partial class PowellHandle : NativeObject<global::math_Powell>
	{
		/// <summary>
		/// math_Powell pointer goes to the base unchanged.
		/// </summary>
		public unsafe PowellHandle(global::math_Powell* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe PowellHandle(global::math_Powell* instance) : base(instance) { }
		protected PowellHandle(NativeInit.InitMode init) : base(init) { }
	}
	public partial class ProfilerBase : NativeObject<global::GeomFill_Profiler>
	{
		/// <summary>
		/// Forwards a GeomFill_Profiler pointer and flag.
		/// </summary>
		public unsafe ProfilerBase(global::GeomFill_Profiler* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe ProfilerBase(global::GeomFill_Profiler* instance) : base(instance) { }
		protected ProfilerBase(NativeInit.InitMode init) : base(init) { }
	}
	public partial class ReaderBase : NativeObject<global::TransferBRep_Reader>
	{
		/// <summary>
		/// TransferBRep_Reader pointer passes straight through.
		/// </summary>
		public unsafe ReaderBase(global::TransferBRep_Reader* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe ReaderBase(global::TransferBRep_Reader* instance) : base(instance) { }
		protected ReaderBase(NativeInit.InitMode init) : base(init) { }
	}
	public partial class RenderingParamsHandle : NativeObject<global::RenderingParamsBase>
	{
		/// <summary>
		/// Takes a pointer to the global RenderingParamsBase type; the global:: prefix keeps the
		/// name from resolving to any same-named managed type.
		/// </summary>
		public unsafe RenderingParamsHandle(global::RenderingParamsBase* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe RenderingParamsHandle(global::RenderingParamsBase* instance) : base(instance) { }
		protected RenderingParamsHandle(NativeInit.InitMode init) : base(init) { }
	}
	public partial class SelectingVolumeHandle : NativeObject<global::SelectBasics_SelectingVolumeManager>
	{
		/// <summary>
		/// Forwards a SelectBasics_SelectingVolumeManager pointer and flag.
		/// </summary>
		public unsafe SelectingVolumeHandle(global::SelectBasics_SelectingVolumeManager* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe SelectingVolumeHandle(global::SelectBasics_SelectingVolumeManager* instance) : base(instance) { }
		protected SelectingVolumeHandle(NativeInit.InitMode init) : base(init) { }
	}
	public partial class ShapeDivideHandle : NativeObject<global::ShapeUpgrade_ShapeDivide>
	{
		/// <summary>
		/// ShapeUpgrade_ShapeDivide pointer goes to the base as given.
		/// </summary>
		public unsafe ShapeDivideHandle(global::ShapeUpgrade_ShapeDivide* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe ShapeDivideHandle(global::ShapeUpgrade_ShapeDivide* instance) : base(instance) { }
		protected ShapeDivideHandle(NativeInit.InitMode init) : base(init) { }
	}
	public partial class ShapeIntersectorInstanceBase : NativeObject<global::IntCurvesFace_ShapeIntersector>
	{
		/// <summary>
		/// Forwards an IntCurvesFace_ShapeIntersector pointer; OwnedIntersectorBase above takes the
		/// per-face intersector type instead.
		/// </summary>
		public unsafe ShapeIntersectorInstanceBase(global::IntCurvesFace_ShapeIntersector* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe ShapeIntersectorInstanceBase(global::IntCurvesFace_ShapeIntersector* instance) : base(instance) { }
		protected ShapeIntersectorInstanceBase(NativeInit.InitMode init) : base(init) { }
	}
	public partial class ShapeSetBase : NativeObject<global::TopTools_ShapeSet>
	{
		/// <summary>
		/// TopTools_ShapeSet pointer and flag pass through unchanged.
		/// </summary>
		public unsafe ShapeSetBase(global::TopTools_ShapeSet* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe ShapeSetBase(global::TopTools_ShapeSet* instance) : base(instance) { }
		protected ShapeSetBase(NativeInit.InitMode init) : base(init) { }
	}
	public partial class ShapeToolHandle : NativeObject<global::BRepMesh_ShapeTool>
	{
		/// <summary>
		/// Forwards a BRepMesh_ShapeTool pointer and flag.
		/// </summary>
		public unsafe ShapeToolHandle(global::BRepMesh_ShapeTool* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe ShapeToolHandle(global::BRepMesh_ShapeTool* instance) : base(instance) { }
		protected ShapeToolHandle(NativeInit.InitMode init) : base(init) { }
	}
	public partial class ShrunkRangeHandleBase : NativeObject<global::IntTools_ShrunkRange>
	{
		/// <summary>
		/// IntTools_ShrunkRange pointer goes straight to the base.
		/// </summary>
		public unsafe ShrunkRangeHandleBase(global::IntTools_ShrunkRange* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe ShrunkRangeHandleBase(global::IntTools_ShrunkRange* instance) : base(instance) { }
		protected ShrunkRangeHandleBase(NativeInit.InitMode init) : base(init) { }
	}
	public partial class SolidExplorerBase : NativeObject<global::BRepClass3d_SolidExplorer>
	{
		/// <summary>
		/// Forwards a BRepClass3d_SolidExplorer pointer and flag.
		/// </summary>
		public unsafe SolidExplorerBase(global::BRepClass3d_SolidExplorer* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe SolidExplorerBase(global::BRepClass3d_SolidExplorer* instance) : base(instance) { }
		protected SolidExplorerBase(NativeInit.InitMode init) : base(init) { }
	}
	public partial class SubIteratorBase : NativeObject<global::BOPDS_SubIterator>
	{
		/// <summary>
		/// BOPDS_SubIterator pointer passes to the base unchanged.
		/// </summary>
		public unsafe SubIteratorBase(global::BOPDS_SubIterator* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe SubIteratorBase(global::BOPDS_SubIterator* instance) : base(instance) { }
		protected SubIteratorBase(NativeInit.InitMode init) : base(init) { }
	}
	public partial class TheGradientBfgsOwnedNativeObject : NativeObject<global::AppDef_Gradient_BFGSOfTheGradient>
	{
		/// <summary>
		/// Forwards the BFGS-of-TheGradient pointer; it is the third of the three AppDef BFGS
		/// bases, each bound to its own native type.
		/// </summary>
		public unsafe TheGradientBfgsOwnedNativeObject(global::AppDef_Gradient_BFGSOfTheGradient* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe TheGradientBfgsOwnedNativeObject(global::AppDef_Gradient_BFGSOfTheGradient* instance) : base(instance) { }
		protected TheGradientBfgsOwnedNativeObject(NativeInit.InitMode init) : base(init) { }
	}
	public partial class TranslateToolObject : NativeObject<global::TNaming_TranslateTool>
	{
		/// <summary>
		/// TNaming_TranslateTool pointer goes to the base as given.
		/// </summary>
		public unsafe TranslateToolObject(global::TNaming_TranslateTool* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe TranslateToolObject(global::TNaming_TranslateTool* instance) : base(instance) { }
		protected TranslateToolObject(NativeInit.InitMode init) : base(init) { }
	}
	public partial class UsedShapesDeleter : NativeObject<global::TNaming_UsedShapes>
	{
		/// <summary>
		/// Despite the name, this constructor frees nothing itself; it only forwards the
		/// TNaming_UsedShapes pointer and the flag.
		/// </summary>
		public unsafe UsedShapesDeleter(global::TNaming_UsedShapes* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe UsedShapesDeleter(global::TNaming_UsedShapes* instance) : base(instance) { }
		protected UsedShapesDeleter(NativeInit.InitMode init) : base(init) { }
	}
	public partial class WiresOnShapeHandle : NativeObject<global::LocOpe_WiresOnShape>
	{
		/// <summary>
		/// LocOpe_WiresOnShape pointer passes straight through.
		/// </summary>
		public unsafe WiresOnShapeHandle(global::LocOpe_WiresOnShape* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe WiresOnShapeHandle(global::LocOpe_WiresOnShape* instance) : base(instance) { }
		protected WiresOnShapeHandle(NativeInit.InitMode init) : base(init) { }
	}
	public partial class XyzArray1Base : NativeObject<global::TColgp_Array1OfXYZ>
	{
		/// <summary>
		/// Forwards a TColgp_Array1OfXYZ pointer and flag.
		/// </summary>
		public unsafe XyzArray1Base(global::TColgp_Array1OfXYZ* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe XyzArray1Base(global::TColgp_Array1OfXYZ* instance) : base(instance) { }
		protected XyzArray1Base(NativeInit.InitMode init) : base(init) { }
	}
	public partial class XyzArray2Base : NativeObject<global::TColgp_Array2OfXYZ>
	{
		/// <summary>
		/// Two-dimensional TColgp_Array2OfXYZ pointer goes to the base unchanged.
		/// </summary>
		public unsafe XyzArray2Base(global::TColgp_Array2OfXYZ* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe XyzArray2Base(global::TColgp_Array2OfXYZ* instance) : base(instance) { }
		protected XyzArray2Base(NativeInit.InitMode init) : base(init) { }
	}
	public partial class ZLayerSettingsHandle : NativeObject<global::ZLayerSettingsBase>
	{
		/// <summary>
		/// Takes a pointer to the global ZLayerSettingsBase type, the same native type that
		/// Occt.ZLayerSettingsBase wraps; the two managed classes stay unrelated types.
		/// </summary>
		public unsafe ZLayerSettingsHandle(global::ZLayerSettingsBase* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe ZLayerSettingsHandle(global::ZLayerSettingsBase* instance) : base(instance) { }
		protected ZLayerSettingsHandle(NativeInit.InitMode init) : base(init) { }
	}
	public partial class BooleanArray1Base : NativeObject<global::TColStd_Array1OfBoolean>
	{
		/// <summary>
		/// Forwards a TColStd_Array1OfBoolean pointer and flag.
		/// </summary>
		public unsafe BooleanArray1Base(global::TColStd_Array1OfBoolean* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		public unsafe BooleanArray1Base(global::TColStd_Array1OfBoolean* instance) : base(instance) { }
		protected BooleanArray1Base(NativeInit.InitMode init) : base(init) { }
	}
	public partial class dkc : NativeObject<global::Intf_Array1OfLin>
	{
		/// <summary>
		/// Forwards an Intf_Array1OfLin pointer and flag to NativeObject&lt;Intf_Array1OfLin&gt;,
		/// following the same three-constructor pattern as every class above.
		/// </summary>
		public unsafe dkc(global::Intf_Array1OfLin* instance, bool deleteOnFinalize) : base(instance, deleteOnFinalize) { }
		/// <summary>
		/// Pointer-only overload; the base's one-argument constructor supplies the flag.
		/// </summary>
		public unsafe dkc(global::Intf_Array1OfLin* instance) : base(instance) { }
		/// <summary>
		/// Protected InitMode path, reachable only from classes derived from this one.
		/// </summary>
		protected dkc(NativeInit.InitMode init) : base(init) { }
	}
}

// The OCCT classes that wrappers derive from and the commit lacks: handle wrappers over the OCCT
// class of the same name, below the wrapper of its OCCT base class.
namespace Occt
{
	public partial class Adaptor2d_Curve2d : Standard_Transient
	{
		/// <summary>
		/// Casts the Adaptor2d_Curve2d pointer to Standard_Transient* so it matches the managed
		/// base constructor's parameter. A C# pointer cast never changes the address, so the base
		/// receives the same address that was passed in. The global:: prefix is needed because
		/// inside namespace Occt the bare name means this managed class, and a pointer to a managed
		/// class is not allowed.
		/// </summary>
		public unsafe Adaptor2d_Curve2d(global::Adaptor2d_Curve2d* instance, bool deleteOnFinalize) : base((global::Standard_Transient*)instance, deleteOnFinalize) { }
		public unsafe Adaptor2d_Curve2d(global::Adaptor2d_Curve2d* instance) : base((global::Standard_Transient*)instance) { }
		/// <summary>
		/// InitMode is written with its full NativeHandles.NativeInit path, so it resolves without
		/// a using directive for that namespace.
		/// </summary>
		protected Adaptor2d_Curve2d(NativeHandles.NativeInit.InitMode init) : base(init) { }
		/// <summary>
		/// Reinterprets the stored _NativeInstance as Adaptor2d_Curve2d*. Because it is declared
		/// new rather than override, a reference typed as Standard_Transient picks the base's
		/// NativeInstance at compile time. Both return the same address, typed differently.
		/// </summary>
		public new unsafe global::Adaptor2d_Curve2d* NativeInstance { get { return (global::Adaptor2d_Curve2d*)_NativeInstance; } }
	}
	public partial class Expr_BinaryExpression : Expr_GeneralExpression
	{
		/// <summary>
		/// Casts to Expr_GeneralExpression*, the parameter type of the managed base, and that base
		/// casts again to Standard_Transient*. A pointer passed here therefore goes through two
		/// casts and reaches Standard_Transient with its address unchanged.
		/// </summary>
		public unsafe Expr_BinaryExpression(global::Expr_BinaryExpression* instance, bool deleteOnFinalize) : base((global::Expr_GeneralExpression*)instance, deleteOnFinalize) { }
		public unsafe Expr_BinaryExpression(global::Expr_BinaryExpression* instance) : base((global::Expr_GeneralExpression*)instance) { }
		protected Expr_BinaryExpression(NativeHandles.NativeInit.InitMode init) : base(init) { }
		/// <summary>
		/// Hides Expr_GeneralExpression.NativeInstance, which hides Standard_Transient's in turn.
		/// Which one runs depends on the static type of the reference, not on the object.
		/// </summary>
		public new unsafe global::Expr_BinaryExpression* NativeInstance { get { return (global::Expr_BinaryExpression*)_NativeInstance; } }
	}
	public partial class Expr_GeneralExpression : Standard_Transient
	{
		/// <summary>
		/// Middle link for Expr_BinaryExpression and Expr_UnaryExpression: each casts to this type,
		/// and this constructor casts on to Standard_Transient*.
		/// </summary>
		public unsafe Expr_GeneralExpression(global::Expr_GeneralExpression* instance, bool deleteOnFinalize) : base((global::Standard_Transient*)instance, deleteOnFinalize) { }
		public unsafe Expr_GeneralExpression(global::Expr_GeneralExpression* instance) : base((global::Standard_Transient*)instance) { }
		protected Expr_GeneralExpression(NativeHandles.NativeInit.InitMode init) : base(init) { }
		/// <summary>
		/// Typed view of _NativeInstance; for an object built as Expr_BinaryExpression, this
		/// returns the same address, typed as Expr_GeneralExpression*.
		/// </summary>
		public new unsafe global::Expr_GeneralExpression* NativeInstance { get { return (global::Expr_GeneralExpression*)_NativeInstance; } }
	}
	public partial class Expr_GeneralRelation : Standard_Transient
	{
		/// <summary>
		/// Casts to Standard_Transient*; Expr_SingleRelation below chains through this constructor.
		/// </summary>
		public unsafe Expr_GeneralRelation(global::Expr_GeneralRelation* instance, bool deleteOnFinalize) : base((global::Standard_Transient*)instance, deleteOnFinalize) { }
		public unsafe Expr_GeneralRelation(global::Expr_GeneralRelation* instance) : base((global::Standard_Transient*)instance) { }
		protected Expr_GeneralRelation(NativeHandles.NativeInit.InitMode init) : base(init) { }
		/// <summary>
		/// Returns _NativeInstance as Expr_GeneralRelation*; no check confirms that the stored
		/// pointer really is of that type.
		/// </summary>
		public new unsafe global::Expr_GeneralRelation* NativeInstance { get { return (global::Expr_GeneralRelation*)_NativeInstance; } }
	}
	public partial class Expr_SingleRelation : Expr_GeneralRelation
	{
		/// <summary>
		/// Chains Expr_SingleRelation to Expr_GeneralRelation, then on to Standard_Transient, so
		/// the pointer is cast twice and its address stays the same.
		/// </summary>
		public unsafe Expr_SingleRelation(global::Expr_SingleRelation* instance, bool deleteOnFinalize) : base((global::Expr_GeneralRelation*)instance, deleteOnFinalize) { }
		public unsafe Expr_SingleRelation(global::Expr_SingleRelation* instance) : base((global::Expr_GeneralRelation*)instance) { }
		protected Expr_SingleRelation(NativeHandles.NativeInit.InitMode init) : base(init) { }
		/// <summary>
		/// Shadows the Expr_GeneralRelation property, giving code that holds an Expr_SingleRelation
		/// reference the narrowest pointer type.
		/// </summary>
		public new unsafe global::Expr_SingleRelation* NativeInstance { get { return (global::Expr_SingleRelation*)_NativeInstance; } }
	}
	public partial class Expr_UnaryExpression : Expr_GeneralExpression
	{
		/// <summary>
		/// Casts to Expr_GeneralExpression*, mirroring Expr_BinaryExpression; the two are siblings
		/// under the same managed base.
		/// </summary>
		public unsafe Expr_UnaryExpression(global::Expr_UnaryExpression* instance, bool deleteOnFinalize) : base((global::Expr_GeneralExpression*)instance, deleteOnFinalize) { }
		public unsafe Expr_UnaryExpression(global::Expr_UnaryExpression* instance) : base((global::Expr_GeneralExpression*)instance) { }
		protected Expr_UnaryExpression(NativeHandles.NativeInit.InitMode init) : base(init) { }
		/// <summary>
		/// Reinterprets _NativeInstance as Expr_UnaryExpression*, hiding the base's property.
		/// </summary>
		public new unsafe global::Expr_UnaryExpression* NativeInstance { get { return (global::Expr_UnaryExpression*)_NativeInstance; } }
	}
	public partial class Geom_Geometry : Standard_Transient
	{
		/// <summary>
		/// Casts a Geom_Geometry pointer to Standard_Transient* for the base constructor; the
		/// address is unchanged.
		/// </summary>
		public unsafe Geom_Geometry(global::Geom_Geometry* instance, bool deleteOnFinalize) : base((global::Standard_Transient*)instance, deleteOnFinalize) { }
		public unsafe Geom_Geometry(global::Geom_Geometry* instance) : base((global::Standard_Transient*)instance) { }
		protected Geom_Geometry(NativeHandles.NativeInit.InitMode init) : base(init) { }
		/// <summary>
		/// Returns _NativeInstance typed as Geom_Geometry*.
		/// </summary>
		public new unsafe global::Geom_Geometry* NativeInstance { get { return (global::Geom_Geometry*)_NativeInstance; } }
	}
	public partial class GraduatedTrihedronBase : Standard_Transient
	{
		/// <summary>
		/// Wraps the global GraduatedTrihedronBase type as a Standard_Transient subclass, so unlike
		/// NativeHandles.GraduatedTrihedronHandle it takes part in the Standard_Transient class
		/// tree.
		/// </summary>
		public unsafe GraduatedTrihedronBase(global::GraduatedTrihedronBase* instance, bool deleteOnFinalize) : base((global::Standard_Transient*)instance, deleteOnFinalize) { }
		public unsafe GraduatedTrihedronBase(global::GraduatedTrihedronBase* instance) : base((global::Standard_Transient*)instance) { }
		protected GraduatedTrihedronBase(NativeHandles.NativeInit.InitMode init) : base(init) { }
		/// <summary>
		/// The global:: qualifier in the cast is what separates the native type from this managed
		/// class of the same name.
		/// </summary>
		public new unsafe global::GraduatedTrihedronBase* NativeInstance { get { return (global::GraduatedTrihedronBase*)_NativeInstance; } }
	}
	public partial class IFSelect_SelectAnyList : IFSelect_SelectDeduct
	{
		/// <summary>
		/// Casts to IFSelect_SelectDeduct*, whose constructor casts to Standard_Transient*, so the
		/// pointer goes through two casts before reaching the root.
		/// </summary>
		public unsafe IFSelect_SelectAnyList(global::IFSelect_SelectAnyList* instance, bool deleteOnFinalize) : base((global::IFSelect_SelectDeduct*)instance, deleteOnFinalize) { }
		public unsafe IFSelect_SelectAnyList(global::IFSelect_SelectAnyList* instance) : base((global::IFSelect_SelectDeduct*)instance) { }
		protected IFSelect_SelectAnyList(NativeHandles.NativeInit.InitMode init) : base(init) { }
		/// <summary>
		/// Hides IFSelect_SelectDeduct.NativeInstance; through a SelectDeduct-typed reference, the
		/// base property and its type are used instead.
		/// </summary>
		public new unsafe global::IFSelect_SelectAnyList* NativeInstance { get { return (global::IFSelect_SelectAnyList*)_NativeInstance; } }
	}
	public partial class IFSelect_SelectAnyType : IFSelect_SelectExtract
	{
		/// <summary>
		/// Longest chain here: IFSelect_SelectAnyType to IFSelect_SelectExtract, then
		/// IFSelect_SelectDeduct, then Standard_Transient, three pointer casts in all, each leaving
		/// the address as it was.
		/// </summary>
		public unsafe IFSelect_SelectAnyType(global::IFSelect_SelectAnyType* instance, bool deleteOnFinalize) : base((global::IFSelect_SelectExtract*)instance, deleteOnFinalize) { }
		public unsafe IFSelect_SelectAnyType(global::IFSelect_SelectAnyType* instance) : base((global::IFSelect_SelectExtract*)instance) { }
		protected IFSelect_SelectAnyType(NativeHandles.NativeInit.InitMode init) : base(init) { }
		/// <summary>
		/// Typed view of _NativeInstance as IFSelect_SelectAnyType*, the narrowest type in its
		/// chain.
		/// </summary>
		public new unsafe global::IFSelect_SelectAnyType* NativeInstance { get { return (global::IFSelect_SelectAnyType*)_NativeInstance; } }
	}
	public partial class IFSelect_SelectBase : Standard_Transient
	{
		/// <summary>
		/// Derives straight from Standard_Transient, not from SelectDeduct or SelectExtract, so it
		/// is not an ancestor of the IFSelect classes beside it.
		/// </summary>
		public unsafe IFSelect_SelectBase(global::IFSelect_SelectBase* instance, bool deleteOnFinalize) : base((global::Standard_Transient*)instance, deleteOnFinalize) { }
		public unsafe IFSelect_SelectBase(global::IFSelect_SelectBase* instance) : base((global::Standard_Transient*)instance) { }
		protected IFSelect_SelectBase(NativeHandles.NativeInit.InitMode init) : base(init) { }
		/// <summary>
		/// Returns _NativeInstance as IFSelect_SelectBase*.
		/// </summary>
		public new unsafe global::IFSelect_SelectBase* NativeInstance { get { return (global::IFSelect_SelectBase*)_NativeInstance; } }
	}
	public partial class IFSelect_SelectCombine : Standard_Transient
	{
		/// <summary>
		/// Casts to Standard_Transient*; this class is a sibling of IFSelect_SelectDeduct, not a
		/// subclass.
		/// </summary>
		public unsafe IFSelect_SelectCombine(global::IFSelect_SelectCombine* instance, bool deleteOnFinalize) : base((global::Standard_Transient*)instance, deleteOnFinalize) { }
		public unsafe IFSelect_SelectCombine(global::IFSelect_SelectCombine* instance) : base((global::Standard_Transient*)instance) { }
		protected IFSelect_SelectCombine(NativeHandles.NativeInit.InitMode init) : base(init) { }
		/// <summary>
		/// Reinterprets _NativeInstance as IFSelect_SelectCombine*.
		/// </summary>
		public new unsafe global::IFSelect_SelectCombine* NativeInstance { get { return (global::IFSelect_SelectCombine*)_NativeInstance; } }
	}
	public partial class IFSelect_SelectDeduct : Standard_Transient
	{
		/// <summary>
		/// Shared parent of IFSelect_SelectAnyList and IFSelect_SelectExtract; both cast to this
		/// pointer type, and this constructor casts on to Standard_Transient*.
		/// </summary>
		public unsafe IFSelect_SelectDeduct(global::IFSelect_SelectDeduct* instance, bool deleteOnFinalize) : base((global::Standard_Transient*)instance, deleteOnFinalize) { }
		public unsafe IFSelect_SelectDeduct(global::IFSelect_SelectDeduct* instance) : base((global::Standard_Transient*)instance) { }
		protected IFSelect_SelectDeduct(NativeHandles.NativeInit.InitMode init) : base(init) { }
		/// <summary>
		/// For an object built as IFSelect_SelectAnyType, this returns the same address, typed as
		/// IFSelect_SelectDeduct*.
		/// </summary>
		public new unsafe global::IFSelect_SelectDeduct* NativeInstance { get { return (global::IFSelect_SelectDeduct*)_NativeInstance; } }
	}
	public partial class IFSelect_SelectExtract : IFSelect_SelectDeduct
	{
		/// <summary>
		/// Casts to IFSelect_SelectDeduct*, and is the step that IFSelect_SelectAnyType passes
		/// through.
		/// </summary>
		public unsafe IFSelect_SelectExtract(global::IFSelect_SelectExtract* instance, bool deleteOnFinalize) : base((global::IFSelect_SelectDeduct*)instance, deleteOnFinalize) { }
		public unsafe IFSelect_SelectExtract(global::IFSelect_SelectExtract* instance) : base((global::IFSelect_SelectDeduct*)instance) { }
		protected IFSelect_SelectExtract(NativeHandles.NativeInit.InitMode init) : base(init) { }
		/// <summary>
		/// Hides the SelectDeduct property with an IFSelect_SelectExtract* view of the same
		/// address.
		/// </summary>
		public new unsafe global::IFSelect_SelectExtract* NativeInstance { get { return (global::IFSelect_SelectExtract*)_NativeInstance; } }
	}
	public partial class IsoNativeObject : Standard_Transient
	{
		/// <summary>
		/// Casts an IsoNativeObject pointer to Standard_Transient* for the base.
		/// </summary>
		public unsafe IsoNativeObject(global::IsoNativeObject* instance, bool deleteOnFinalize) : base((global::Standard_Transient*)instance, deleteOnFinalize) { }
		public unsafe IsoNativeObject(global::IsoNativeObject* instance) : base((global::Standard_Transient*)instance) { }
		protected IsoNativeObject(NativeHandles.NativeInit.InitMode init) : base(init) { }
		/// <summary>
		/// Returns _NativeInstance typed as IsoNativeObject*.
		/// </summary>
		public new unsafe global::IsoNativeObject* NativeInstance { get { return (global::IsoNativeObject*)_NativeInstance; } }
	}
	public partial class NodeNativeObject : Standard_Transient
	{
		/// <summary>
		/// Casts a NodeNativeObject pointer to Standard_Transient*; the address is unchanged.
		/// </summary>
		public unsafe NodeNativeObject(global::NodeNativeObject* instance, bool deleteOnFinalize) : base((global::Standard_Transient*)instance, deleteOnFinalize) { }
		public unsafe NodeNativeObject(global::NodeNativeObject* instance) : base((global::Standard_Transient*)instance) { }
		protected NodeNativeObject(NativeHandles.NativeInit.InitMode init) : base(init) { }
		/// <summary>
		/// Typed view of _NativeInstance as NodeNativeObject*.
		/// </summary>
		public new unsafe global::NodeNativeObject* NativeInstance { get { return (global::NodeNativeObject*)_NativeInstance; } }
	}
	public partial class PatchNativeObject : Standard_Transient
	{
		/// <summary>
		/// Casts a PatchNativeObject pointer to Standard_Transient* for the base.
		/// </summary>
		public unsafe PatchNativeObject(global::PatchNativeObject* instance, bool deleteOnFinalize) : base((global::Standard_Transient*)instance, deleteOnFinalize) { }
		public unsafe PatchNativeObject(global::PatchNativeObject* instance) : base((global::Standard_Transient*)instance) { }
		protected PatchNativeObject(NativeHandles.NativeInit.InitMode init) : base(init) { }
		/// <summary>
		/// Returns _NativeInstance as PatchNativeObject*.
		/// </summary>
		public new unsafe global::PatchNativeObject* NativeInstance { get { return (global::PatchNativeObject*)_NativeInstance; } }
	}
	public partial class Standard_NoSuchObject : Standard_Transient
	{
		/// <summary>
		/// Casts a Standard_NoSuchObject pointer to Standard_Transient* and passes the flag
		/// unchanged.
		/// </summary>
		public unsafe Standard_NoSuchObject(global::Standard_NoSuchObject* instance, bool deleteOnFinalize) : base((global::Standard_Transient*)instance, deleteOnFinalize) { }
		public unsafe Standard_NoSuchObject(global::Standard_NoSuchObject* instance) : base((global::Standard_Transient*)instance) { }
		protected Standard_NoSuchObject(NativeHandles.NativeInit.InitMode init) : base(init) { }
		/// <summary>
		/// Reinterprets _NativeInstance as Standard_NoSuchObject*.
		/// </summary>
		public new unsafe global::Standard_NoSuchObject* NativeInstance { get { return (global::Standard_NoSuchObject*)_NativeInstance; } }
	}
	public partial class ZLayerSettingsBase : Standard_Transient
	{
		/// <summary>
		/// Wraps the global ZLayerSettingsBase type under Standard_Transient;
		/// NativeHandles.ZLayerSettingsHandle holds the same native type through NativeObject
		/// instead.
		/// </summary>
		public unsafe ZLayerSettingsBase(global::ZLayerSettingsBase* instance, bool deleteOnFinalize) : base((global::Standard_Transient*)instance, deleteOnFinalize) { }
		public unsafe ZLayerSettingsBase(global::ZLayerSettingsBase* instance) : base((global::Standard_Transient*)instance) { }
		protected ZLayerSettingsBase(NativeHandles.NativeInit.InitMode init) : base(init) { }
		/// <summary>
		/// Last typed accessor: a ZLayerSettingsBase* view of _NativeInstance, hiding the
		/// Standard_Transient property.
		/// </summary>
		public new unsafe global::ZLayerSettingsBase* NativeInstance { get { return (global::ZLayerSettingsBase*)_NativeInstance; } }
	}
}
