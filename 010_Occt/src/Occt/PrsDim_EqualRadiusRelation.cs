/*
 * Managed wrapper for a native equal-radius relation. It adds nothing to PrsDim_Relation beyond
 * constructors, the type descriptor and the two DownCast overloads.
 */
using System;

namespace Occt
{
	public unsafe class PrsDim_EqualRadiusRelation : PrsDim_Relation
	{
		public PrsDim_EqualRadiusRelation(global::PrsDim_EqualRadiusRelation* instance) : base((global::PrsDim_Relation*) instance)
		{
		}

		public PrsDim_EqualRadiusRelation(NativeHandles.NativeInit.InitMode init) : base(init)
		{
		}

		/// <summary>
		/// Reads the descriptor through Module1 on every access.
		/// </summary>
		public static unsafe Standard_Type type_descriptor { get { return global::Occt.Module1._ToNET(global::Occt.Module1.EqualRadiusRelationTypeDescriptor()); } }

		/// <summary>
		/// Null maps to null. Otherwise every subclass registered under this type is tried through
		/// its static DownCast, the first non-null result is returned, and the fallback wraps the
		/// pointer as PrsDim_EqualRadiusRelation.
		/// </summary>
		public static new unsafe PrsDim_EqualRadiusRelation DownCast(global::PrsDim_EqualRadiusRelation* val)
		{
			if (val == null) return null;
			var typeKey = typeof(PrsDim_EqualRadiusRelation);
			if (Standard_Transient.classTree.subclassMap.ContainsKey(typeKey))
			foreach (var subclass in Standard_Transient.classTree.subclassMap[typeKey])
				{
					var r = subclass.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, null, new object[] { new IntPtr(val) });
					if (r != null) return (PrsDim_EqualRadiusRelation) r;
				}
			return new PrsDim_EqualRadiusRelation(val);
		}

		public static new unsafe PrsDim_EqualRadiusRelation DownCast(System.IntPtr val)
		{
			return DownCast((global::PrsDim_EqualRadiusRelation*) val.ToPointer());
		}
	}
}
