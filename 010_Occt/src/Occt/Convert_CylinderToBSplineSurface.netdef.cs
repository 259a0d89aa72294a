using System;
using System.Runtime.InteropServices;

namespace Occt
{
	/// <summary>
	/// Cylinder converter; it reuses all degree, pole and knot accessors of the elementary-surface
	/// base.
	/// </summary>
	public partial class Convert_CylinderToBSplineSurface : Convert_ElementarySurfaceToBSplineSurface
	{
		public new unsafe static global::Convert_CylinderToBSplineSurface* To(IntPtr instancePtr)
		{
			return instancePtr == IntPtr.Zero ? null : (global::Convert_CylinderToBSplineSurface*)instancePtr.ToPointer();
		}

		/// <summary>
		/// A zero address returns null; otherwise ownership follows the deleteOnFinalize flag.
		/// </summary>
		public new unsafe static Convert_CylinderToBSplineSurface Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			return instance == IntPtr.Zero ? null : new Convert_CylinderToBSplineSurface((global::Convert_CylinderToBSplineSurface*)instance.ToPointer(), deleteOnFinalize);
		}

		public new unsafe static Convert_CylinderToBSplineSurface Cast(IntPtr instance)
		{
			return instance == IntPtr.Zero ? null : new Convert_CylinderToBSplineSurface((global::Convert_CylinderToBSplineSurface*)instance.ToPointer());
		}

		/// <summary>
		/// The clone wraps the same native pointer, so disposing this wrapper can leave the clone
		/// dangling. The clone does not own it.
		/// </summary>
		public unsafe override object Clone()
		{
			return new Convert_CylinderToBSplineSurface(NativeInstance, false);
		}
	
	
	}
}
