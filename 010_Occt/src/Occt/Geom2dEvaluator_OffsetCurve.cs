/*
 * Wraps a native Geom2dEvaluator_OffsetCurve as a subclass of Geom2dEvaluator_Curve. Its DownCast
 * finds the most specific managed wrapper for a raw pointer. Types registered under this class in
 * Standard_Transient.classTree.subclassMap are tried in map order through reflection, and the
 * first non-null result wins. Otherwise a Geom2dEvaluator_OffsetCurve wrapper is created.
 */
using System;

namespace Occt
{
	public class Geom2dEvaluator_OffsetCurve : Occt.Geom2dEvaluator_Curve
	{
		/// <summary>
		/// The pointer is cast to the base native type and passed up the chain to
		/// Standard_Transient.
		/// </summary>
		public unsafe Geom2dEvaluator_OffsetCurve(global::Geom2dEvaluator_OffsetCurve* instance)
			: base((global::Geom2dEvaluator_Curve*) instance)
		{
		}
		public Geom2dEvaluator_OffsetCurve(NativeHandles.NativeInit.InitMode init)
			: base(init)
		{
		}
		public static unsafe global::Occt.Standard_Type type_descriptor
		{
			get
			{
				return global::Module1._ToNET(global::opencascade.Geom2dEvaluator_OffsetCurve.DynamicType());
			}
		}
		public static unsafe Geom2dEvaluator_OffsetCurve DownCast(global::Geom2dEvaluator_OffsetCurve* val)
		{
			if (val==null) return null;
			// Without registered subclasses the lookup is skipped and a direct wrapper is built.
			if (Standard_Transient.classTree.subclassMap.ContainsKey(typeof(Geom2dEvaluator_OffsetCurve)))
			{
				foreach(Type type in Standard_Transient.classTree.subclassMap[typeof(Geom2dEvaluator_OffsetCurve)])
				{
					// Each candidate receives the pointer boxed as an IntPtr. Returning null lets
					// the loop move on to the next type.
					object clone = type.InvokeMember("DownCast",System.Reflection.BindingFlags.Static|System.Reflection.BindingFlags.InvokeMethod|System.Reflection.BindingFlags.Public,null,null,new object[]{new IntPtr(val)});
					if (clone==null) continue;
					return (Geom2dEvaluator_OffsetCurve)clone;
				}
			}
			return new Geom2dEvaluator_OffsetCurve(val);
		}
		public static unsafe Geom2dEvaluator_OffsetCurve DownCast(IntPtr val)
		{
			// Zero gives a null pointer, which the typed overload turns into a null result.
			return DownCast((global::Geom2dEvaluator_OffsetCurve*) val.ToPointer());
		}
	}
}
