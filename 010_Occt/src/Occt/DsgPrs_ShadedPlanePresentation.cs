/*
 * Converts between IntPtr values and DsgPrs_ShadedPlanePresentation wrappers built on
 * ShadedPlaneNativeObject. To reinterprets an address as the native pointer. Each Cast overload
 * maps IntPtr.Zero to null and otherwise creates a new wrapper over the given address.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime;
using NativeHandles;

namespace Occt
{
	public partial class DsgPrs_ShadedPlanePresentation : ShadedPlaneNativeObject, ICloneable
	{
		public unsafe static global::DsgPrs_ShadedPlanePresentation* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero) return null;
            return (global::DsgPrs_ShadedPlanePresentation*)instancePtr;
		}
		
		
		public unsafe static DsgPrs_ShadedPlanePresentation Cast(IntPtr instance, bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero) return null;
            return new DsgPrs_ShadedPlanePresentation((global::DsgPrs_ShadedPlanePresentation*)instance, deleteOnFinalize);
		}
		
		
		public unsafe static DsgPrs_ShadedPlanePresentation Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero) return null;
            return new DsgPrs_ShadedPlanePresentation((global::DsgPrs_ShadedPlanePresentation*)instance);
		}
		
		/// <summary>
		/// The clone shares this object's native pointer and passes false as the second argument,
		/// so no native data is duplicated.
		/// </summary>
		public override unsafe object Clone()
		{
			return new DsgPrs_ShadedPlanePresentation(NativeInstance, false);
		}
	}
}
