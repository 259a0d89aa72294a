/*
 * Wraps a native PrsDim_ParallelRelation with a type descriptor getter and DownCast overloads that
 * map a native pointer to its most specific registered .NET wrapper.
 */
using System;
namespace Occt
{
public partial class PrsDim_ParallelRelation : PrsDim_Relation
{
public unsafe PrsDim_ParallelRelation (global::PrsDim_ParallelRelation* instance) : base((global::PrsDim_Relation*)instance) {}
public PrsDim_ParallelRelation (NativeHandles.NativeInit.InitMode init) : base (init) {}

public static unsafe Standard_Type type_descriptor { get {
	return Module1._ToNET(Module1.PrsDim_ParallelRelation_type_descriptor());
} }

/// <summary>
/// For example, when subclassMap has no entry for PrsDim_ParallelRelation, the loop is skipped and
/// a new PrsDim_ParallelRelation wraps val directly. A null val returns null.
/// </summary>
public static unsafe new PrsDim_ParallelRelation DownCast(global::PrsDim_ParallelRelation* val) {
	if(val==null) return null;
	System.Type t = typeof(PrsDim_ParallelRelation);
	if(Standard_Transient.classTree.subclassMap.ContainsKey(t)) {
		foreach(var subclass in Standard_Transient.classTree.subclassMap[t]) {
			object result = subclass.InvokeMember("DownCast",
				System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public,
				null, null, new object[] { (IntPtr)val });
			if(result!=null)
				return (PrsDim_ParallelRelation)result;
		}
	}
	return new PrsDim_ParallelRelation(val);
}

public static unsafe PrsDim_ParallelRelation DownCast(IntPtr val) {
	return DownCast((global::PrsDim_ParallelRelation*)val.ToPointer());
}
}
}
