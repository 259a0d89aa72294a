/*
 * Base wrapper for native relation objects, deriving from AIS_InteractiveObject. The chamfer,
 * concentric, ellipse-radius, equal-distance, equal-radius and fix wrappers in these files build
 * on it.
 */
using System;

namespace Occt
{
	public unsafe class PrsDim_Relation : AIS_InteractiveObject
	{
		public PrsDim_Relation(global::PrsDim_Relation* instance) : base((global::AIS_InteractiveObject*) instance)
		{
		}

		public PrsDim_Relation(NativeHandles.NativeInit.InitMode init) : base(init)
		{
		}

		public static unsafe Standard_Type type_descriptor { get { return global::Occt.Module1._ToNET(global::Occt.Module1.RelationTypeDescriptor()); } }

		/// <summary>
		/// Null returns null. Any subclass registered under PrsDim_Relation is tried first through
		/// reflection, and the first non-null wrapper is returned; otherwise a plain
		/// PrsDim_Relation is created.
		/// </summary>
		public static new unsafe PrsDim_Relation DownCast(global::PrsDim_Relation* val)
		{
			if (val == null) return null;
			var typeKey = typeof(PrsDim_Relation);
			if (Standard_Transient.classTree.subclassMap.ContainsKey(typeKey))
			foreach (var subclass in Standard_Transient.classTree.subclassMap[typeKey])
				{
					var r = subclass.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, null, new object[] { new IntPtr(val) });
					if (r != null) return (PrsDim_Relation) r;
				}
			return new PrsDim_Relation(val);
		}

		public static new unsafe PrsDim_Relation DownCast(System.IntPtr val)
		{
			return DownCast((global::PrsDim_Relation*) val.ToPointer());
		}
	}
}
