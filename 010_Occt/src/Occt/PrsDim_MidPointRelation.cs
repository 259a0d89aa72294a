/*
 * Wraps a native PrsDim_MidPointRelation. DownCast resolves a native pointer to the most specific
 * registered wrapper, and Tool reads and writes the shape stored inline at byte offset 680 of the
 * native object.
 */
using System;
namespace Occt
{
public partial class PrsDim_MidPointRelation : PrsDim_Relation
{
public unsafe PrsDim_MidPointRelation (global::PrsDim_MidPointRelation* instance) : base((global::PrsDim_Relation*)instance) {}
public PrsDim_MidPointRelation (NativeHandles.NativeInit.InitMode init) : base (init) {}

public static unsafe Standard_Type type_descriptor { get {
	return Module1._ToNET(Module1.PrsDim_MidPointRelation_type_descriptor());
} }

/// <summary>
/// Null stays null. The reflective DownCast(IntPtr) of each registered subclass is tried first, and
/// a plain PrsDim_MidPointRelation is created only when all of them return null.
/// </summary>
public static unsafe new PrsDim_MidPointRelation DownCast(global::PrsDim_MidPointRelation* val) {
	if(val==null) return null;
	System.Type t = typeof(PrsDim_MidPointRelation);
	if(Standard_Transient.classTree.subclassMap.ContainsKey(t)) {
		foreach(var subclass in Standard_Transient.classTree.subclassMap[t]) {
			object result = subclass.InvokeMember("DownCast",
				System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public,
				null, null, new object[] { (IntPtr)val });
			if(result!=null)
				return (PrsDim_MidPointRelation)result;
		}
	}
	return new PrsDim_MidPointRelation(val);
}

public static unsafe PrsDim_MidPointRelation DownCast(IntPtr val) {
	return DownCast((global::PrsDim_MidPointRelation*)val.ToPointer());
}

public unsafe TopoDS_Shape Tool {
	get { var __ret = Module1._ToNET((global::TopoDS_Shape*)((byte*)Transient + 680), false);
	GC.KeepAlive(this);
	return __ret; }
	// The setter keeps the field's address. It converts value with _ToCPP and lets
	// TopoDS_Shape_Assign assign it onto the shape at offset 680, the same field the getter reads.
	set { global::TopoDS_Shape* __marshal_value = Module1._ToCPP(value);
	Module1.TopoDS_Shape_Assign((global::TopoDS_Shape*)((byte*)Transient + 680), __marshal_value);
	GC.KeepAlive(this); }
}
}
}
