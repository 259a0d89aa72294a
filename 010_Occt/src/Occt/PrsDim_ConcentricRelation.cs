/*
 * Managed wrapper for a native concentric relation. It has no members of its own beyond
 * constructors, the type-descriptor property and the two DownCast overloads, and it relies on
 * PrsDim_Relation for everything else.
 */
using System;

namespace Occt
{
	public unsafe class PrsDim_ConcentricRelation : PrsDim_Relation
	{
		public PrsDim_ConcentricRelation(global::PrsDim_ConcentricRelation* instance) : base((global::PrsDim_Relation*) instance)
		{
		}

		public PrsDim_ConcentricRelation(NativeHandles.NativeInit.InitMode init) : base(init)
		{
		}

		/// <summary>
		/// Retrieves the native type descriptor through Module1 each time it is read.
		/// </summary>
		public static unsafe Standard_Type type_descriptor { get { return global::Occt.Module1._ToNET(global::Occt.Module1.ConcentricRelationTypeDescriptor()); } }

		/// <summary>
		/// Null gives null. A non-null pointer is offered to every subclass registered for this
		/// type until one returns a wrapper; failing that, a PrsDim_ConcentricRelation is built
		/// around it.
		/// </summary>
		public static new unsafe PrsDim_ConcentricRelation DownCast(global::PrsDim_ConcentricRelation* val)
		{
			if (val == null) return null;
			var typeKey = typeof(PrsDim_ConcentricRelation);
			if (Standard_Transient.classTree.subclassMap.ContainsKey(typeKey))
			foreach (var subclass in Standard_Transient.classTree.subclassMap[typeKey])
				{
					var r = subclass.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, null, new object[] { new IntPtr(val) });
					if (r != null) return (PrsDim_ConcentricRelation) r;
				}
			return new PrsDim_ConcentricRelation(val);
		}

		public static new unsafe PrsDim_ConcentricRelation DownCast(System.IntPtr val)
		{
			return DownCast((global::PrsDim_ConcentricRelation*) val.ToPointer());
		}
	}
}
