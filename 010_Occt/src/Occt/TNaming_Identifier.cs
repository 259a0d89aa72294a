/*
 * Builds TNaming_Identifier wrappers from raw IntPtr values. To reinterprets, Cast wraps with or
 * without an explicit ownership flag, and a zero IntPtr gives null from each.
 */
using System;
using NativeHandles;
namespace Occt
{
	public partial class TNaming_Identifier : IdentifierHandle
	{
		public unsafe static global::TNaming_Identifier* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			{
				return null;
			}
			return (global::TNaming_Identifier*)((void*)instancePtr);
		}
		public unsafe static TNaming_Identifier Cast(IntPtr instance, bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			return new TNaming_Identifier((global::TNaming_Identifier*)((void*)instance), deleteOnFinalize);
		}
		public unsafe static TNaming_Identifier Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			return new TNaming_Identifier((global::TNaming_Identifier*)((void*)instance));
		}
		/// <summary>
		/// The clone shares the same native pointer without owning it.
		/// </summary>
		public override unsafe object Clone()
		{
			// clone.Equals(source) is true, since both hold the same pointer and the source is of
			// the clone's type or derived from it.
			return new TNaming_Identifier(NativeInstance, false);
		}
	}
}
