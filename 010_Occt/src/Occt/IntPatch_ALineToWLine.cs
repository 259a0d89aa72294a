/*
 * Managed IntPatch_ALineToWLine wrapper with IntPtr helpers. To yields the typed native pointer,
 * and Cast builds a new wrapper over it with or without an explicit deleteOnFinalize flag; both
 * return null for IntPtr.Zero. The global:: prefix selects the native type of the same name, not
 * this managed class.
 */
namespace Occt
{
	using System;
	using System.Security;
	using System.Runtime.InteropServices;
	using System.Xml.Serialization;
	using NativeHandles;

	#pragma warning disable

	public unsafe partial class IntPatch_ALineToWLine : ALineToWLineBase
	{
		public new static unsafe global::IntPatch_ALineToWLine* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			{
				return null;
			}
			return (global::IntPatch_ALineToWLine*)instancePtr.ToPointer();
		}
		public new static unsafe IntPatch_ALineToWLine Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero) {return null;}
			return new IntPatch_ALineToWLine((global::IntPatch_ALineToWLine*)instance.ToPointer(), deleteOnFinalize);
		}
		public new static unsafe IntPatch_ALineToWLine Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero) {return null;}
			return new IntPatch_ALineToWLine((global::IntPatch_ALineToWLine*)instance.ToPointer()) ;
		}

		/// <summary>
		/// Creates a copy of this object.
		/// </summary>
		public override unsafe object Clone()
		{
			// Shares the pointer, passing false in the slot Cast uses for deleteOnFinalize; no
			// native copy is made.
			return new IntPatch_ALineToWLine(_NativeInstance, false);
		}
	}
}
