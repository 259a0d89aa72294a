/*
 * Wraps a native PrsDim_MinRadiusDimension. It exposes only its type descriptor and the DownCast
 * pair that turns a native pointer into the most specific registered .NET wrapper.
 */
using System;
namespace Occt
{
public partial class PrsDim_MinRadiusDimension : PrsDim_EllipseRadiusDimension
{
public unsafe PrsDim_MinRadiusDimension (global::PrsDim_MinRadiusDimension* instance) : base((global::PrsDim_EllipseRadiusDimension*)instance) {}
public PrsDim_MinRadiusDimension (NativeHandles.NativeInit.InitMode init) : base (init) {}

public static unsafe Standard_Type type_descriptor { get {
	return Module1._ToNET(Module1.PrsDim_MinRadiusDimension_type_descriptor());
} }

/// <summary>
/// Returns null for null input. Otherwise it returns the first non-null result from a registered
/// subclass's static DownCast(IntPtr), invoked by reflection, or else a new
/// PrsDim_MinRadiusDimension over the pointer.
/// </summary>
public static unsafe new PrsDim_MinRadiusDimension DownCast(global::PrsDim_MinRadiusDimension* val) {
	if(val==null) return null;
	System.Type t = typeof(PrsDim_MinRadiusDimension);
	if(Standard_Transient.classTree.subclassMap.ContainsKey(t)) {
		foreach(var subclass in Standard_Transient.classTree.subclassMap[t]) {
			object result = subclass.InvokeMember("DownCast",
				System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public,
				null, null, new object[] { (IntPtr)val });
			if(result!=null)
				return (PrsDim_MinRadiusDimension)result;
		}
	}
	return new PrsDim_MinRadiusDimension(val);
}

public static unsafe PrsDim_MinRadiusDimension DownCast(IntPtr val) {
	return DownCast((global::PrsDim_MinRadiusDimension*)val.ToPointer());
}
}
}
