/*
 * Managed wrapper for a native 3D chamfer dimension; beyond the inherited PrsDim_Relation
 * behaviour it only constructs, reports its native type descriptor and downcasts native pointers.
 */
using System;

namespace Occt
{
	public unsafe class PrsDim_Chamf3dDimension : PrsDim_Relation
	{
		public PrsDim_Chamf3dDimension(global::PrsDim_Chamf3dDimension* instance) : base((global::PrsDim_Relation*) instance)
		{
		}

		public PrsDim_Chamf3dDimension(NativeHandles.NativeInit.InitMode init) : base(init)
		{
		}

		/// <summary>
		/// Each read asks Module1 for the descriptor and wraps it anew.
		/// </summary>
		public static unsafe Standard_Type type_descriptor { get { return global::Occt.Module1._ToNET(global::Occt.Module1.Chamf3dDimensionTypeDescriptor()); } }

		/// <summary>
		/// Returns null for a null pointer. For any other pointer, registered subclasses are tried
		/// in map order through their static DownCast, and the first non-null answer wins;
		/// otherwise the pointer is wrapped as this type.
		/// </summary>
		public static new unsafe PrsDim_Chamf3dDimension DownCast(global::PrsDim_Chamf3dDimension* val)
		{
			if (val == null) return null;
			var typeKey = typeof(PrsDim_Chamf3dDimension);
			if (Standard_Transient.classTree.subclassMap.ContainsKey(typeKey))
			foreach (var subclass in Standard_Transient.classTree.subclassMap[typeKey])
				{
					var r = subclass.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, null, new object[] { new IntPtr(val) });
					if (r != null) return (PrsDim_Chamf3dDimension) r;
				}
			return new PrsDim_Chamf3dDimension(val);
		}

		public static new unsafe PrsDim_Chamf3dDimension DownCast(System.IntPtr val)
		{
			return DownCast((global::PrsDim_Chamf3dDimension*) val.ToPointer());
		}
	}
}
