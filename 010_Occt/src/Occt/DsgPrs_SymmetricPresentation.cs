/*
 * Converts IntPtr values into DsgPrs_SymmetricPresentation wrappers and native pointers. To
 * reinterprets the address directly. Both Cast overloads return null for IntPtr.Zero and otherwise
 * create a new wrapper for that address.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime;
using NativeHandles;
namespace Occt
{
	public partial class DsgPrs_SymmetricPresentation : SymmetricNativeObject, ICloneable
	{
		public unsafe static global::DsgPrs_SymmetricPresentation* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero) return null;
            return (global::DsgPrs_SymmetricPresentation*)instancePtr;
		}
		
		
		public unsafe static DsgPrs_SymmetricPresentation Cast(IntPtr instance, bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero) return null;
            return new DsgPrs_SymmetricPresentation((global::DsgPrs_SymmetricPresentation*)instance, deleteOnFinalize);
		}
		
		
		public unsafe static DsgPrs_SymmetricPresentation Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero) return null;
            return new DsgPrs_SymmetricPresentation((global::DsgPrs_SymmetricPresentation*)instance);
		}
		
		/// <summary>
		/// Shares this object's native pointer with the new wrapper and passes false as the second
		/// argument, so only the managed wrapper is duplicated.
		/// </summary>
		public override unsafe Object Clone()
		{
			return new DsgPrs_SymmetricPresentation(this.NativeInstance, false);
		}
	}
}
