/*
 * Wraps a native PrsDim_SymmetricRelation. DownCast resolves a native pointer to the most specific
 * registered wrapper, and Tool exposes the shape stored inline at byte offset 680.
 */
using System;
namespace Occt
{
public partial class PrsDim_SymmetricRelation : PrsDim_Relation
{
public unsafe PrsDim_SymmetricRelation (global::PrsDim_SymmetricRelation* instance) : base((global::PrsDim_Relation*)instance) {}
public PrsDim_SymmetricRelation (NativeHandles.NativeInit.InitMode init) : base (init) {}

public static unsafe Standard_Type type_descriptor { get {
	return Module1._ToNET(Module1.PrsDim_SymmetricRelation_type_descriptor());
} }

/// <summary>
/// Returns null for a null pointer. Otherwise it tries each registered subclass's static
/// DownCast(IntPtr) by reflection, returns the first non-null result, and falls back to a new
/// PrsDim_SymmetricRelation.
/// </summary>
public static unsafe new PrsDim_SymmetricRelation DownCast(global::PrsDim_SymmetricRelation* val) {
	if(val==null) return null;
	System.Type t = typeof(PrsDim_SymmetricRelation);
	if(Standard_Transient.classTree.subclassMap.ContainsKey(t)) {
		foreach(var subclass in Standard_Transient.classTree.subclassMap[t]) {
			object result = subclass.InvokeMember("DownCast",
				System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public,
				null, null, new object[] { (IntPtr)val });
			if(result!=null)
				return (PrsDim_SymmetricRelation)result;
		}
	}
	return new PrsDim_SymmetricRelation(val);
}

public static unsafe PrsDim_SymmetricRelation DownCast(IntPtr val) {
	return DownCast((global::PrsDim_SymmetricRelation*)val.ToPointer());
}

public unsafe TopoDS_Shape Tool {
	get { var __ret = Module1._ToNET((global::TopoDS_Shape*)((byte*)Transient + 680), false);
	GC.KeepAlive(this);
	return __ret; }
	// Assigns into the existing native shape at offset 680 with TopoDS_Shape_Assign, after
	// converting value with _ToCPP. A later get therefore reads the assigned shape from the same
	// address.
	set { global::TopoDS_Shape* __marshal_value = Module1._ToCPP(value);
	Module1.TopoDS_Shape_Assign((global::TopoDS_Shape*)((byte*)Transient + 680), __marshal_value);
	GC.KeepAlive(this); }
}
}
}
