/*
 * Wraps a native PrsDim_OffsetDimension with a type descriptor getter and two DownCast overloads.
 * The IntPtr overload only reinterprets the pointer and calls the typed one.
 */
using System;
namespace Occt
{
public partial class PrsDim_OffsetDimension : PrsDim_Relation
{
public unsafe PrsDim_OffsetDimension (global::PrsDim_OffsetDimension* instance) : base((global::PrsDim_Relation*)instance) {}
public PrsDim_OffsetDimension (NativeHandles.NativeInit.InitMode init) : base (init) {}

public static unsafe Standard_Type type_descriptor { get {
	return Module1._ToNET(Module1.PrsDim_OffsetDimension_type_descriptor());
} }

/// <summary>
/// Subclasses registered under this type in subclassMap are tried first, by reflection, in the
/// map's enumeration order, and the first non-null result wins. A null pointer returns null at
/// once.
/// </summary>
public static unsafe new PrsDim_OffsetDimension DownCast(global::PrsDim_OffsetDimension* val) {
	if(val==null) return null;
	System.Type t = typeof(PrsDim_OffsetDimension);
	if(Standard_Transient.classTree.subclassMap.ContainsKey(t)) {
		foreach(var subclass in Standard_Transient.classTree.subclassMap[t]) {
			object result = subclass.InvokeMember("DownCast",
				System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public,
				null, null, new object[] { (IntPtr)val });
			if(result!=null)
				return (PrsDim_OffsetDimension)result;
		}
	}
	return new PrsDim_OffsetDimension(val);
}

public static unsafe PrsDim_OffsetDimension DownCast(IntPtr val) {
	return DownCast((global::PrsDim_OffsetDimension*)val.ToPointer());
}
}
}
