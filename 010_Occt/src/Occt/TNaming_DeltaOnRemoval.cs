/*
 * Converts IntPtr values to native TNaming_DeltaOnRemoval pointers or to wrappers around them, and
 * clones a wrapper as a second wrapper over the same native object.
 */
using System;
using NativeHandles;
namespace Occt
{
	public partial class TNaming_DeltaOnRemoval : DeltaOnRemovalHandle
	{
		public unsafe static global::TNaming_DeltaOnRemoval* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			{
				return null;
			}
			return (global::TNaming_DeltaOnRemoval*)((void*)instancePtr);
		}
		/// <summary>
		/// Callers choose ownership with deleteOnFinalize; a null IntPtr gives null without
		/// constructing anything.
		/// </summary>
		public unsafe static TNaming_DeltaOnRemoval Cast(IntPtr instance, bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			return new TNaming_DeltaOnRemoval((global::TNaming_DeltaOnRemoval*)((void*)instance), deleteOnFinalize);
		}
		public unsafe static TNaming_DeltaOnRemoval Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			return new TNaming_DeltaOnRemoval((global::TNaming_DeltaOnRemoval*)((void*)instance));
		}
		/// <summary>
		/// The clone does not own it.
		/// </summary>
		public override unsafe object Clone()
		{
			return new TNaming_DeltaOnRemoval(NativeInstance, false);
		}
	}
}
