/*
 * Wraps a native PrsDim_TangentRelation with a type descriptor, DownCast overloads and ExternRef,
 * an int read and written directly in the native object's memory.
 */
using System;
namespace Occt
{
public partial class PrsDim_TangentRelation : PrsDim_Relation
{
public unsafe PrsDim_TangentRelation (global::PrsDim_TangentRelation* instance) : base((global::PrsDim_Relation*)instance) {}
public PrsDim_TangentRelation (NativeHandles.NativeInit.InitMode init) : base (init) {}

public static unsafe Standard_Type type_descriptor { get {
	return Module1._ToNET(Module1.PrsDim_TangentRelation_type_descriptor());
} }

/// <summary>
/// A null pointer returns null. Registered subclasses are tried by reflection through
/// DownCast(IntPtr), the first non-null result wins, and otherwise val is wrapped as a
/// PrsDim_TangentRelation.
/// </summary>
public static unsafe new PrsDim_TangentRelation DownCast(global::PrsDim_TangentRelation* val) {
	if(val==null) return null;
	System.Type t = typeof(PrsDim_TangentRelation);
	if(Standard_Transient.classTree.subclassMap.ContainsKey(t)) {
		foreach(var subclass in Standard_Transient.classTree.subclassMap[t]) {
			object result = subclass.InvokeMember("DownCast",
				System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public,
				null, null, new object[] { (IntPtr)val });
			if(result!=null)
				return (PrsDim_TangentRelation)result;
		}
	}
	return new PrsDim_TangentRelation(val);
}

public static unsafe PrsDim_TangentRelation DownCast(IntPtr val) {
	return DownCast((global::PrsDim_TangentRelation*)val.ToPointer());
}

public unsafe int ExternRef {
	// Reads and writes the 4-byte int at byte offset 736 without any native call. A set takes
	// effect in native memory at once.
	get { var __ret = *(int*)((byte*)Transient + 736);
	GC.KeepAlive(this);
	return __ret; }
	set { *(int*)((byte*)Transient + 736) = value;
	GC.KeepAlive(this); }
}
}
}
