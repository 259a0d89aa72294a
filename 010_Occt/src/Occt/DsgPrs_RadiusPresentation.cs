/*
 * Helpers for moving DsgPrs_RadiusPresentation between raw IntPtr values and managed wrappers. To
 * reinterprets an address as the native pointer. Both Cast overloads return null for IntPtr.Zero
 * and otherwise build a fresh wrapper around that same address.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime;
using NativeHandles;
namespace Occt
{
	public partial class DsgPrs_RadiusPresentation : RadiusPresentationOwner, ICloneable
	{
		public unsafe static global::DsgPrs_RadiusPresentation* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero) return null;
            return (global::DsgPrs_RadiusPresentation*)instancePtr;
		}
		
		
		public unsafe static DsgPrs_RadiusPresentation Cast(IntPtr instance, bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero) return null;
            return new DsgPrs_RadiusPresentation((global::DsgPrs_RadiusPresentation*)instance, deleteOnFinalize);
		}
		
		
		public unsafe static DsgPrs_RadiusPresentation Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero) return null;
            return new DsgPrs_RadiusPresentation((global::DsgPrs_RadiusPresentation*)instance);
		}
		
		/// <summary>
		/// Wraps the same native pointer again, passing false as the second argument; no native
		/// copy is made.
		/// </summary>
		public override unsafe Object Clone()
		{
			return new DsgPrs_RadiusPresentation(this.NativeInstance, false);
		}
	}
}
