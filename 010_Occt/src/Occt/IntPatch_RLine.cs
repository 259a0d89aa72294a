using System;
using XT = NativeHandles;
namespace Occt
{
	using System.Reflection;
	
	/// <summary>
	/// Wraps a restriction line. The pointer is passed to the base class as a point-line pointer.
	/// </summary>
	public class IntPatch_RLine : IntPatch_PointLine
	///Definition of a line as an intersection between two surfaces The line is service and does not correspond to a real curve.
	///The Cut is done with respect to the orientation and no centrality test is done.(Example : a hole into a fillet )
	{
		public unsafe IntPatch_RLine(global::IntPatch_RLine* instance) : base((global::IntPatch_PointLine*)instance) { }
		public IntPatch_RLine(NativeHandles.NativeInit.InitMode init) : base(init) { }
		public static unsafe new Standard_Type type_descriptor {get { return Module1._ToNET(Module1.bwms()); } }
		/// <summary>
		/// Returns the most derived registered wrapper for this pointer, falling back to a plain
		/// IntPatch_RLine.
		/// </summary>
		public static unsafe new IntPatch_RLine DownCast(global::IntPatch_RLine* val)
		{
			// A null pointer gives null, not an empty wrapper.
			if (val == null) return null;
			object result;
			Type t = typeof(IntPatch_RLine);
			// Each registered subclass's DownCast is tried in turn, and the first non-null result
			// wins. The order of the subclasses therefore decides the type returned.
			if (Standard_Transient.classTree.subclassMap.ContainsKey(t)) {
				foreach(var st in Standard_Transient.classTree.subclassMap[t]) {
					object[] paramObjs = new object[1];
					IntPtr pt = new IntPtr(val);
					paramObjs[0] = pt;
					result = st.InvokeMember("DownCast",BindingFlags.InvokeMethod | BindingFlags.Static | BindingFlags.Public, null,null, paramObjs);
					if (result != null) return (IntPatch_RLine)result;
				}
			}
			// Used when no subclasses are registered or when every subclass returns null.
			return new IntPatch_RLine(val);
		}
		/// <summary>
		/// The pointer is cast without a zero check. IntPtr.Zero reaches the null check above and
		/// returns null.
		/// </summary>
		public static new unsafe IntPatch_RLine DownCast(IntPtr val)
		{ return DownCast((global::IntPatch_RLine*)val.ToPointer());}
	}
}
