/*
 * Maps raw IntPtr values onto DsgPrs_SymbPresentation wrappers derived from SymbNativeObject. To
 * reinterprets the address, while each Cast overload returns null for IntPtr.Zero and otherwise
 * wraps the given address.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime;
using NativeHandles;
namespace Occt
{
	public partial class DsgPrs_SymbPresentation : SymbNativeObject, ICloneable
	{
		public unsafe static global::DsgPrs_SymbPresentation* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero) return null;
            return (global::DsgPrs_SymbPresentation*)instancePtr;
		}
		
		
		public unsafe static DsgPrs_SymbPresentation Cast(IntPtr instance, bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero) return null;
            return new DsgPrs_SymbPresentation((global::DsgPrs_SymbPresentation*)instance, deleteOnFinalize);
		}
		
		
		public unsafe static DsgPrs_SymbPresentation Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero) return null;
            return new DsgPrs_SymbPresentation((global::DsgPrs_SymbPresentation*)instance);
		}
		
		/// <summary>
		/// Makes a second wrapper over the same native pointer, passing false as the second
		/// argument; the native object itself is not copied.
		/// </summary>
		public override unsafe Object Clone()
		{
			return new DsgPrs_SymbPresentation(this.NativeInstance, false);
		}
	}
}
