/*
 * Adds typed helpers for the TNaming_CopyShape wrapper: To reinterprets an IntPtr as the native
 * pointer, Cast builds a wrapper around it, and Clone makes a second wrapper over the same object.
 */
using System;
using NativeHandles;
namespace Occt
{
	public partial class TNaming_CopyShape : CopyShapeHandle
	{
		public unsafe static global::TNaming_CopyShape* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			{
				return null;
			}
			return (global::TNaming_CopyShape*)((void*)instancePtr);
		}
		/// <summary>
		/// IntPtr.Zero yields null rather than a wrapper around a null pointer.
		/// </summary>
		public unsafe static TNaming_CopyShape Cast(IntPtr instance, bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			return new TNaming_CopyShape((global::TNaming_CopyShape*)((void*)instance), deleteOnFinalize);
		}
		public unsafe static TNaming_CopyShape Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			return new TNaming_CopyShape((global::TNaming_CopyShape*)((void*)instance));
		}
		/// <summary>
		/// The clone wraps the same native object without owning it.
		/// </summary>
		public override unsafe object Clone()
		{
			return new TNaming_CopyShape(NativeInstance, false);
		}
	}
}
