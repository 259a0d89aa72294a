/*
 * Managed IntPatch_HInterTool wrapper with IntPtr helpers. To returns the typed native pointer,
 * and Cast builds a new wrapper with or without an explicit deleteOnFinalize flag; both give null
 * for IntPtr.Zero. The global:: prefix refers to the native type, not this managed class.
 */
namespace Occt
{
	using System;
	using System.Security;
	using System.Runtime.InteropServices;
	using System.Xml.Serialization;
	using NativeHandles;

	#pragma warning disable

	public unsafe partial class IntPatch_HInterTool : HInterToolBase
	{
		public new static unsafe global::IntPatch_HInterTool* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			{
				return null;
			}
			return (global::IntPatch_HInterTool*)instancePtr.ToPointer();
		}
		public new static unsafe IntPatch_HInterTool Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero) {return null;}
			return new IntPatch_HInterTool((global::IntPatch_HInterTool*)instance.ToPointer(), deleteOnFinalize);
		}
		public new static unsafe IntPatch_HInterTool Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero) {return null;}
			return new IntPatch_HInterTool((global::IntPatch_HInterTool*)instance.ToPointer()) ;
		}

		/// <summary>
		/// Creates a copy of this object.
		/// </summary>
		public override unsafe object Clone()
		{
			// Shares the pointer, passing false where Cast passes deleteOnFinalize; the native
			// object is not copied.
			return new IntPatch_HInterTool(_NativeInstance, false);
		}
	}
}
