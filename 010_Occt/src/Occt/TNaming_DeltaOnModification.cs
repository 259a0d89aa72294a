/*
 * Gives TNaming_DeltaOnModification static conversions from IntPtr. To returns the raw native
 * pointer, and the two Cast overloads wrap it, either with an explicit ownership flag or through
 * the one-argument constructor.
 */
using System;
using NativeHandles;
namespace Occt
{
	public partial class TNaming_DeltaOnModification : DeltaOnModificationHandle
	{
		public unsafe static global::TNaming_DeltaOnModification* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			{
				return null;
			}
			return (global::TNaming_DeltaOnModification*)((void*)instancePtr);
		}
		public unsafe static TNaming_DeltaOnModification Cast(IntPtr instance, bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			return new TNaming_DeltaOnModification((global::TNaming_DeltaOnModification*)((void*)instance), deleteOnFinalize);
		}
		/// <summary>
		/// Zero returns null; any other value is wrapped by the constructor that takes no ownership
		/// argument.
		/// </summary>
		public unsafe static TNaming_DeltaOnModification Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			return new TNaming_DeltaOnModification((global::TNaming_DeltaOnModification*)((void*)instance));
		}
		/// <summary>
		/// The clone shares the native pointer but does not own it.
		/// </summary>
		public override unsafe object Clone()
		{
			return new TNaming_DeltaOnModification(NativeInstance, false);
		}
	}
}
