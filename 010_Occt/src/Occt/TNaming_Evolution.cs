/*
 * Static helpers turn an IntPtr into a native TNaming_Evolution pointer or a wrapper, with zero
 * mapping to null in every case. Clone yields a second wrapper over the same object.
 */
using System;
using NativeHandles;
namespace Occt
{
	public partial class TNaming_Evolution : EvolutionHandle
	{
		public unsafe static global::TNaming_Evolution* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			{
				return null;
			}
			return (global::TNaming_Evolution*)((void*)instancePtr);
		}
		public unsafe static TNaming_Evolution Cast(IntPtr instance, bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			return new TNaming_Evolution((global::TNaming_Evolution*)((void*)instance), deleteOnFinalize);
		}
		public unsafe static TNaming_Evolution Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			return new TNaming_Evolution((global::TNaming_Evolution*)((void*)instance));
		}
		/// <summary>
		/// The clone does not own it.
		/// </summary>
		public override unsafe object Clone()
		{
			// Disposing this clone leaves the original wrapper's object intact.
			return new TNaming_Evolution(NativeInstance, false);
		}
	}
}
