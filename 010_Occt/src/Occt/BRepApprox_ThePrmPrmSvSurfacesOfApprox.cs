/*
 * Adds static converters from IntPtr to the ApproxInt_SvSurfaces-derived wrapper for
 * BRepApprox_ThePrmPrmSvSurfacesOfApprox, along with a Clone that shares the native pointer. Each
 * converter returns null for IntPtr.Zero.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using NativeHandles;

namespace Occt
{
	public partial class BRepApprox_ThePrmPrmSvSurfacesOfApprox : ApproxInt_SvSurfaces
	{
		
		new public static unsafe BRepApprox_ThePrmPrmSvSurfacesOfApprox Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero)
				return null;
			return new BRepApprox_ThePrmPrmSvSurfacesOfApprox((global::BRepApprox_ThePrmPrmSvSurfacesOfApprox*)instance.ToPointer());
		}
		
		
		new public static unsafe BRepApprox_ThePrmPrmSvSurfacesOfApprox Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero)
				return null;
			return new BRepApprox_ThePrmPrmSvSurfacesOfApprox((global::BRepApprox_ThePrmPrmSvSurfacesOfApprox*)instance.ToPointer(), deleteOnFinalize);
		}
		
		
		public static unsafe new global::BRepApprox_ThePrmPrmSvSurfacesOfApprox* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
				return null;
			return (global::BRepApprox_ThePrmPrmSvSurfacesOfApprox*)instancePtr.ToPointer();
		}

		public override unsafe object Clone()
		{
			// The clone wraps the same pointer with ownership off, so disposing it leaves the
			// native object to the original wrapper.
			return new BRepApprox_ThePrmPrmSvSurfacesOfApprox(this.NativeInstance, false);
		}
	}
}
