/*
 * Adds pointer conversion and cloning to the managed wrapper of the native Delaunay selector. Both
 * Cast overloads return null for a zero pointer, so callers can pass native results straight
 * through.
 */
using Occt;
using System;
using NativeHandles;

namespace Occt
{
	unsafe public partial class BRepMesh_SelectorOfDataStructureOfDelaun : NativeSelectorDeletable
	{
		public static global::BRepMesh_SelectorOfDataStructureOfDelaun* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero) return null;
			return (global::BRepMesh_SelectorOfDataStructureOfDelaun*)instancePtr.ToPointer();
		}
		public static BRepMesh_SelectorOfDataStructureOfDelaun Cast(IntPtr instance, bool deleteOnFinalize)
		{
			// The flag chooses ownership. Passing false leaves the native selector for its real
			// owner to free.
			return (instance == IntPtr.Zero ? null : new BRepMesh_SelectorOfDataStructureOfDelaun((global::BRepMesh_SelectorOfDataStructureOfDelaun*)instance.ToPointer(), deleteOnFinalize));
		}
		public static BRepMesh_SelectorOfDataStructureOfDelaun Cast(IntPtr instance)
		{
			return (instance == IntPtr.Zero ? null : new BRepMesh_SelectorOfDataStructureOfDelaun((global::BRepMesh_SelectorOfDataStructureOfDelaun*)instance.ToPointer()));
		}

		/// <summary>
		/// The copy shares the native selector but does not own it.
		/// </summary>
		override public object Clone()
		{
			return new BRepMesh_SelectorOfDataStructureOfDelaun(NativeInstance, false);
		}

	}
}
