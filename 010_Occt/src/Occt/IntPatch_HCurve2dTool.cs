/*
 * Managed IntPatch_HCurve2dTool wrapper with IntPtr helpers. To returns the typed native pointer,
 * and Cast wraps it in a new wrapper with or without an explicit deleteOnFinalize flag; both yield
 * null for IntPtr.Zero. The global:: prefix picks the native type, not this managed class.
 */
namespace Occt
{
	using System;
	using System.Security;
	using System.Runtime.InteropServices;
	using System.Xml.Serialization;
	using NativeHandles;

	#pragma warning disable

	public unsafe partial class IntPatch_HCurve2dTool : HCurve2dToolBase
	{
		public new static unsafe global::IntPatch_HCurve2dTool* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			{
				return null;
			}
			return (global::IntPatch_HCurve2dTool*)instancePtr.ToPointer();
		}
		public new static unsafe IntPatch_HCurve2dTool Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero) {return null;}
			return new IntPatch_HCurve2dTool((global::IntPatch_HCurve2dTool*)instance.ToPointer(), deleteOnFinalize);
		}
		public new static unsafe IntPatch_HCurve2dTool Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero) {return null;}
			return new IntPatch_HCurve2dTool((global::IntPatch_HCurve2dTool*)instance.ToPointer()) ;
		}

		/// <summary>
		/// Creates a copy of this object.
		/// </summary>
		public override unsafe object Clone()
		{
			// Shares the same pointer, with false in Cast's deleteOnFinalize position; no native
			// copy is made.
			return new IntPatch_HCurve2dTool(_NativeInstance, false);
		}
	}
}
