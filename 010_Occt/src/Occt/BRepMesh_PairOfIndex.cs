/*
 * Adds pointer conversion helpers and a Clone to the partial wrapper for native index pairs. A
 * zero pointer gives null instead of a wrapper.
 */
using Occt;
using System;
using NativeHandles;

namespace Occt
{
	unsafe public partial class BRepMesh_PairOfIndex : PairOfIndexOwningHandle
	{
		public static global::BRepMesh_PairOfIndex* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero) return null;
			return (global::BRepMesh_PairOfIndex*)instancePtr.ToPointer();
		}
		public static BRepMesh_PairOfIndex Cast(IntPtr instance, bool deleteOnFinalize)
		{
			// deleteOnFinalize is passed through unchanged and decides whether this wrapper frees
			// the pair when it is released.
			return (instance == IntPtr.Zero ? null : new BRepMesh_PairOfIndex((global::BRepMesh_PairOfIndex*)instance.ToPointer(), deleteOnFinalize));
		}
		public static BRepMesh_PairOfIndex Cast(IntPtr instance)
		{
			return (instance == IntPtr.Zero ? null : new BRepMesh_PairOfIndex((global::BRepMesh_PairOfIndex*)instance.ToPointer()));
		}

		/// <summary>
		/// The clone wraps the same native pair but does not own it.
		/// </summary>
		override public object Clone()
		{
			return new BRepMesh_PairOfIndex(NativeInstance, false);
		}

	}
}
