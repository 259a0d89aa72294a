/*
 * Wraps a native Geom2dEvaluator_Curve as a Standard_Transient subclass and turns raw pointers
 * into managed wrappers. DownCast checks Standard_Transient.classTree.subclassMap for types
 * registered under this class. It calls each one's public static DownCast through reflection and
 * returns the first non-null result. If none answers, it falls back to a plain
 * Geom2dEvaluator_Curve wrapper.
 */
using System;

namespace Occt
{
	public class Geom2dEvaluator_Curve : Occt.Standard_Transient
	{
		public unsafe Geom2dEvaluator_Curve(global::Geom2dEvaluator_Curve* instance)
			: base((global::Standard_Transient*) instance)
		{
		}
		public Geom2dEvaluator_Curve(NativeHandles.NativeInit.InitMode init)
			: base(init)
		{
		}
		public static unsafe global::Occt.Standard_Type type_descriptor
		{
			get
			{
				return global::Module1._ToNET(global::opencascade.Geom2dEvaluator_Curve.DynamicType());
			}
		}
		public static unsafe Geom2dEvaluator_Curve DownCast(global::Geom2dEvaluator_Curve* val)
		{
			// A null pointer gives null before any subclass lookup.
			if (val==null) return null;
			if (Standard_Transient.classTree.subclassMap.ContainsKey(typeof(Geom2dEvaluator_Curve)))
			{
				foreach(Type type in Standard_Transient.classTree.subclassMap[typeof(Geom2dEvaluator_Curve)])
				{
					// The IntPtr argument selects each subclass's DownCast(IntPtr) overload. A
					// null answer means that subclass declined, and the loop tries the next.
					object clone = type.InvokeMember("DownCast",System.Reflection.BindingFlags.Static|System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Public,null,null,new object[]{new IntPtr(val)});
					if (clone==null) continue;
					return (Geom2dEvaluator_Curve)clone;
				}
			}
			return new Geom2dEvaluator_Curve(val);
		}
		public static unsafe Geom2dEvaluator_Curve DownCast(IntPtr val)
		{
			// IntPtr.Zero becomes a null pointer, so this overload returns null for Zero.
			return DownCast((global::Geom2dEvaluator_Curve*) val.ToPointer());
		}
	}
}
