/*
 * Wraps a native ellipse-radius dimension on top of PrsDim_Relation. Besides the usual
 * type-descriptor and downcasting members, it exposes one native operation, ComputeGeometry, which
 * acts on the object behind the inherited Transient pointer.
 */
using System;

namespace Occt
{
	public unsafe class PrsDim_EllipseRadiusDimension : PrsDim_Relation
	{
		public PrsDim_EllipseRadiusDimension(global::PrsDim_EllipseRadiusDimension* instance) : base((global::PrsDim_Relation*) instance)
		{
		}

		public PrsDim_EllipseRadiusDimension(NativeHandles.NativeInit.InitMode init) : base(init)
		{
		}

		public static unsafe Standard_Type type_descriptor { get { return global::Occt.Module1._ToNET(global::Occt.Module1.EllipseRadiusDimensionTypeDescriptor()); } }

		/// <summary>
		/// Returns null for null. Otherwise registered subclasses get the first chance to wrap the
		/// pointer, and a plain PrsDim_EllipseRadiusDimension is created only if none of them
		/// returns a value.
		/// </summary>
		public static new unsafe PrsDim_EllipseRadiusDimension DownCast(global::PrsDim_EllipseRadiusDimension* val)
		{
			if (val == null) return null;
			var typeKey = typeof(PrsDim_EllipseRadiusDimension);
			if (Standard_Transient.classTree.subclassMap.ContainsKey(typeKey))
			foreach (var subclass in Standard_Transient.classTree.subclassMap[typeKey])
				{
					var r = subclass.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, null, new object[] { new IntPtr(val) });
					if (r != null) return (PrsDim_EllipseRadiusDimension) r;
				}
			return new PrsDim_EllipseRadiusDimension(val);
		}

		public static new unsafe PrsDim_EllipseRadiusDimension DownCast(System.IntPtr val)
		{
			return DownCast((global::PrsDim_EllipseRadiusDimension*) val.ToPointer());
		}

		/// <summary>
		/// Asks native code to recompute the dimension's geometry from the object's current state.
		/// It takes no arguments and returns nothing, so its effect is visible only through the
		/// native object.
		/// </summary>
		public unsafe void ComputeGeometry()
		{
			global::Occt.Module1.EllipseRadiusDimensionComputeGeometry((global::PrsDim_EllipseRadiusDimension*) Transient);
			GC.KeepAlive(this);
		}
	}
}
