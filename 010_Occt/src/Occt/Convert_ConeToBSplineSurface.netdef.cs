/*
 * Specializes the surface converter wrapper for a cone. To reinterprets an address as the cone's
 * native type, the two Cast overloads wrap it in a new managed object or return null for
 * IntPtr.Zero, and Clone returns a non-owning wrapper over the same native instance.
 */
using System;
using System.Runtime.InteropServices;

namespace Occt
{
	public partial class Convert_ConeToBSplineSurface : Convert_ElementarySurfaceToBSplineSurface
	{
		public new unsafe static global::Convert_ConeToBSplineSurface* To(IntPtr instancePtr)
		{
			return instancePtr == IntPtr.Zero ? null : (global::Convert_ConeToBSplineSurface*)instancePtr.ToPointer();
		}

		public new unsafe static Convert_ConeToBSplineSurface Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			return instance == IntPtr.Zero ? null : new Convert_ConeToBSplineSurface((global::Convert_ConeToBSplineSurface*)instance.ToPointer(), deleteOnFinalize);
		}

		public new unsafe static Convert_ConeToBSplineSurface Cast(IntPtr instance)
		{
			return instance == IntPtr.Zero ? null : new Convert_ConeToBSplineSurface((global::Convert_ConeToBSplineSurface*)instance.ToPointer());
		}

		public unsafe override object Clone()
		{
			return new Convert_ConeToBSplineSurface(NativeInstance, false);
		}
	
	
	}
}
