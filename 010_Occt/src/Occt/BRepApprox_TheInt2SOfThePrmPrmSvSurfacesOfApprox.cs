/*
 * Adds static helpers to the wrapper for BRepApprox_TheInt2SOfThePrmPrmSvSurfacesOfApprox that
 * turn an IntPtr into a wrapper or a typed pointer, plus a Clone that shares the pointer. A zero
 * IntPtr yields null from both Cast overloads and from To, rather than a wrapper.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using NativeHandles;

namespace Occt
{
	public partial class BRepApprox_TheInt2SOfThePrmPrmSvSurfacesOfApprox : NativeHandles.NativeDeletableObject
	{
		
		new public static unsafe BRepApprox_TheInt2SOfThePrmPrmSvSurfacesOfApprox Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero)
				return null;
			return new BRepApprox_TheInt2SOfThePrmPrmSvSurfacesOfApprox((global::BRepApprox_TheInt2SOfThePrmPrmSvSurfacesOfApprox*)instance.ToPointer());
		}
		
		
		/// <summary>
		/// Lets the caller decide whether the new wrapper frees the native object when it is
		/// released.
		/// </summary>
		new public static unsafe BRepApprox_TheInt2SOfThePrmPrmSvSurfacesOfApprox Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero)
				return null;
			return new BRepApprox_TheInt2SOfThePrmPrmSvSurfacesOfApprox((global::BRepApprox_TheInt2SOfThePrmPrmSvSurfacesOfApprox*)instance.ToPointer(), deleteOnFinalize);
		}
		
		
		/// <summary>
		/// Gives the typed native pointer without creating a wrapper, so no ownership is taken.
		/// </summary>
		public static unsafe new global::BRepApprox_TheInt2SOfThePrmPrmSvSurfacesOfApprox* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
				return null;
			return (global::BRepApprox_TheInt2SOfThePrmPrmSvSurfacesOfApprox*)instancePtr.ToPointer();
		}

		/// <summary>
		/// Wraps the same pointer again, so the two wrappers are equal. The clone does not own
		/// it.
		/// </summary>
		public override unsafe object Clone()
		{
			return new BRepApprox_TheInt2SOfThePrmPrmSvSurfacesOfApprox(this.NativeInstance, false);
		}
		
		
	}
	
}
