/*
 * Managed wrapper for a native selection owner used with dimensions. It derives from
 * SelectMgr_EntityOwner and adds only construction, the type descriptor and downcasting.
 */
using System;

namespace Occt
{
	public unsafe class PrsDim_DimensionOwner : SelectMgr_EntityOwner
	{
		public PrsDim_DimensionOwner(global::PrsDim_DimensionOwner* instance) : base((global::SelectMgr_EntityOwner*) instance)
		{
		}

		public PrsDim_DimensionOwner(NativeHandles.NativeInit.InitMode init) : base(init)
		{
		}

		/// <summary>
		/// Each read calls into Module1 and wraps the returned descriptor; no value is cached.
		/// </summary>
		public static unsafe Standard_Type type_descriptor { get { return global::Occt.Module1._ToNET(global::Occt.Module1.DimensionOwnerTypeDescriptor()); } }

		/// <summary>
		/// A null pointer yields null. Otherwise each subclass registered under this type is asked
		/// through reflection, the first non-null result is returned, and the final fallback wraps
		/// the pointer as PrsDim_DimensionOwner.
		/// </summary>
		public static new unsafe PrsDim_DimensionOwner DownCast(global::PrsDim_DimensionOwner* val)
		{
			if (val == null) return null;
			var typeKey = typeof(PrsDim_DimensionOwner);
			if (Standard_Transient.classTree.subclassMap.ContainsKey(typeKey))
			foreach (var subclass in Standard_Transient.classTree.subclassMap[typeKey])
				{
					var r = subclass.InvokeMember("DownCast", System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static, null, null, new object[] { new IntPtr(val) });
					if (r != null) return (PrsDim_DimensionOwner) r;
				}
			return new PrsDim_DimensionOwner(val);
		}

		public static new unsafe PrsDim_DimensionOwner DownCast(System.IntPtr val)
		{
			return DownCast((global::PrsDim_DimensionOwner*) val.ToPointer());
		}
	}
}
