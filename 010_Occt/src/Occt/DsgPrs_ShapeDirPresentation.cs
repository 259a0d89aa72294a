/*
 * Bridges IntPtr values and managed DsgPrs_ShapeDirPresentation wrappers. To only reinterprets the
 * address. The Cast overloads return null for IntPtr.Zero and otherwise wrap the address, with or
 * without an explicit deleteOnFinalize value.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime;
using NativeHandles;
namespace Occt
{
	public partial class DsgPrs_ShapeDirPresentation : ShapeDirNativeObject, ICloneable
	{
		public unsafe static global::DsgPrs_ShapeDirPresentation* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero) return null;
            return (global::DsgPrs_ShapeDirPresentation*)instancePtr;
		}
		
		
		public unsafe static DsgPrs_ShapeDirPresentation Cast(IntPtr instance, bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero) return null;
            return new DsgPrs_ShapeDirPresentation((global::DsgPrs_ShapeDirPresentation*)instance, deleteOnFinalize);
		}
		
		
		public unsafe static DsgPrs_ShapeDirPresentation Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero) return null;
            return new DsgPrs_ShapeDirPresentation((global::DsgPrs_ShapeDirPresentation*)instance);
		}
		
		/// <summary>
		/// Returns a new wrapper around the same native pointer, with false as the second argument,
		/// so both wrappers refer to one native object.
		/// </summary>
		public override unsafe Object Clone()
		{
			return new DsgPrs_ShapeDirPresentation(this.NativeInstance, false);
		}
	}
}
