/*
 * Adds static helpers to the math_FunctionSetWithDerivatives-derived wrapper for
 * BRepApprox_TheZerImpFuncOfTheImpPrmSvSurfacesOfApprox. They turn an IntPtr into a wrapper or a
 * typed pointer and return null for IntPtr.Zero. A Clone shares the pointer without owning it.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using NativeHandles;

namespace Occt
{
	public partial class BRepApprox_TheZerImpFuncOfTheImpPrmSvSurfacesOfApprox : math_FunctionSetWithDerivatives
	{
		
		new public static unsafe BRepApprox_TheZerImpFuncOfTheImpPrmSvSurfacesOfApprox Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero)
				return null;
			return new BRepApprox_TheZerImpFuncOfTheImpPrmSvSurfacesOfApprox((global::BRepApprox_TheZerImpFuncOfTheImpPrmSvSurfacesOfApprox*)instance.ToPointer());
		}
		
		
		new public static unsafe BRepApprox_TheZerImpFuncOfTheImpPrmSvSurfacesOfApprox Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero)
				return null;
			return new BRepApprox_TheZerImpFuncOfTheImpPrmSvSurfacesOfApprox((global::BRepApprox_TheZerImpFuncOfTheImpPrmSvSurfacesOfApprox*)instance.ToPointer(), deleteOnFinalize);
		}
		
		
		/// <summary>
		/// Here the typed-pointer helper is named ToNative rather than To as in the other wrappers,
		/// so callers must use that name.
		/// </summary>
		public static unsafe new global::BRepApprox_TheZerImpFuncOfTheImpPrmSvSurfacesOfApprox* ToNative(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
				return null;
			return (global::BRepApprox_TheZerImpFuncOfTheImpPrmSvSurfacesOfApprox*)instancePtr.ToPointer();
		}

		public override unsafe object Clone()
		{
			return new BRepApprox_TheZerImpFuncOfTheImpPrmSvSurfacesOfApprox(this.NativeInstance, false);
		}
	}
}
