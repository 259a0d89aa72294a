/*
 * Wraps a native PrsDim_IdenticRelation for .NET. Each member either calls a Module1 native
 * function on Transient or reads a field at a fixed byte offset of that native object. It then
 * calls GC.KeepAlive, so this wrapper stays reachable until the native access has finished.
 */
using System;
using System.Runtime.InteropServices;
namespace Occt
{
public partial class PrsDim_IdenticRelation : PrsDim_Relation
{
public unsafe PrsDim_IdenticRelation (global::PrsDim_IdenticRelation* instance) : base((global::PrsDim_Relation*)instance) {}
public PrsDim_IdenticRelation (NativeHandles.NativeInit.InitMode init) : base (init) {}

public static unsafe Standard_Type type_descriptor { get {
	return Module1._ToNET(Module1.PrsDim_IdenticRelation_type_descriptor());
} }

/// <summary>
/// A null pointer returns null. Otherwise the public static DownCast(IntPtr) of each subclass
/// registered for this type in Standard_Transient.classTree.subclassMap is invoked by reflection.
/// The first non-null result is returned, and a plain wrapper of this class is the fallback.
/// </summary>
public static unsafe new PrsDim_IdenticRelation DownCast(global::PrsDim_IdenticRelation* val) {
	if(val==null) return null;
	System.Type t = typeof(PrsDim_IdenticRelation);
	if(Standard_Transient.classTree.subclassMap.ContainsKey(t)) {
		foreach(var subclass in Standard_Transient.classTree.subclassMap[t]) {
			object result = subclass.InvokeMember("DownCast",
				System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public,
				null, null, new object[] { (IntPtr)val });
			if(result!=null)
				return (PrsDim_IdenticRelation)result;
		}
	}
	return new PrsDim_IdenticRelation(val);
}

public static unsafe PrsDim_IdenticRelation DownCast(IntPtr val) {
	return DownCast((global::PrsDim_IdenticRelation*)val.ToPointer());
}

public unsafe bool HasUsers{ [return:MarshalAs(UnmanagedType.U1)]get { var __ret = Module1.PrsDim_IdenticRelation_HasUsers(Transient);
	GC.KeepAlive(this);
	return __ret; }}

public unsafe TColStd_ListOfTransient Users {
	// The list lives inside the native relation at byte offset 680. Passing false, the same flag
	// TColStd_ListOfTransient.Cast names deleteOnFinalize, makes the result a view over that
	// memory.
	get { var __ret = new TColStd_ListOfTransient((NativeListOfTransient*)((byte*)Transient + 680), false);
	GC.KeepAlive(this);
	return __ret; }
}

public unsafe void ClearUsers() {
	Module1.PrsDim_IdenticRelation_ClearUsers(Transient);
	GC.KeepAlive(this);
}
}
}
