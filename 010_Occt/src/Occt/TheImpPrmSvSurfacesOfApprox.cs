/*
 * Adds static converters to the wrapper named TheImpPrmSvSurfacesOfApprox, whose native type is
 * BRepApprox_TheImpPrmSvSurfacesOfApprox. They return null for IntPtr.Zero and otherwise a wrapper
 * or a typed pointer. A Clone shares the native pointer.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using NativeHandles;

namespace Occt
{
	public partial class TheImpPrmSvSurfacesOfApprox : ApproxInt_SvSurfaces
	{
		new public static unsafe TheImpPrmSvSurfacesOfApprox Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero)
				return null;
			return new TheImpPrmSvSurfacesOfApprox((BRepApprox_TheImpPrmSvSurfacesOfApprox*)instance.ToPointer());
		}
		
		
		new public static unsafe TheImpPrmSvSurfacesOfApprox Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero)
				return null;
			return new TheImpPrmSvSurfacesOfApprox((BRepApprox_TheImpPrmSvSurfacesOfApprox*)instance.ToPointer(), deleteOnFinalize);
		}
		
		
		public static unsafe new BRepApprox_TheImpPrmSvSurfacesOfApprox* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
				return null;
			return (BRepApprox_TheImpPrmSvSurfacesOfApprox*)instancePtr.ToPointer();
		}

		public override unsafe object Clone()
		{
			// The explicit cast turns NativeInstance into the native pointer type the constructor
			// takes, and the clone does not own the pointer.
			return new TheImpPrmSvSurfacesOfApprox((global::BRepApprox_TheImpPrmSvSurfacesOfApprox*)this.NativeInstance, false);
		}
	}
}
