/*
 * Wraps a native PrsDim_PerpendicularRelation, exposing its type descriptor and the DownCast
 * overloads that pick the most specific registered wrapper for a native pointer.
 */
using System;
namespace Occt
{
public partial class PrsDim_PerpendicularRelation : PrsDim_Relation
{
public unsafe PrsDim_PerpendicularRelation (global::PrsDim_PerpendicularRelation* instance) : base((global::PrsDim_Relation*)instance) {}
public PrsDim_PerpendicularRelation (NativeHandles.NativeInit.InitMode init) : base (init) {}

public static unsafe Standard_Type type_descriptor { get {
	return Module1._ToNET(Module1.PrsDim_PerpendicularRelation_type_descriptor());
} }

/// <summary>
/// A null pointer gives null. Otherwise each registered subclass's public static DownCast(IntPtr)
/// is invoked by reflection, the first non-null result is returned, and a plain wrapper is the last
/// resort.
/// </summary>
public static unsafe new PrsDim_PerpendicularRelation DownCast(global::PrsDim_PerpendicularRelation* val) {
	if(val==null) return null;
	System.Type t = typeof(PrsDim_PerpendicularRelation);
	if(Standard_Transient.classTree.subclassMap.ContainsKey(t)) {
		foreach(var subclass in Standard_Transient.classTree.subclassMap[t]) {
			object result = subclass.InvokeMember("DownCast",
				System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public,
				null, null, new object[] { (IntPtr)val });
			if(result!=null)
				return (PrsDim_PerpendicularRelation)result;
		}
	}
	return new PrsDim_PerpendicularRelation(val);
}

public static unsafe PrsDim_PerpendicularRelation DownCast(IntPtr val) {
	return DownCast((global::PrsDim_PerpendicularRelation*)val.ToPointer());
}
}
}
