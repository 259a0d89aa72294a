/*
 * Managed IntPatch_ArcFunction wrapper with IntPtr helpers. To yields the typed native pointer,
 * and Cast wraps it in a new wrapper with or without an explicit deleteOnFinalize flag; both
 * return null for IntPtr.Zero. The global:: prefix refers to the native type of the same name, not
 * this class.
 */
namespace Occt
{
	using System;
	using System.Security;
	using System.Runtime.InteropServices;
	using System.Xml.Serialization;
	using NativeHandles;

	#pragma warning disable

	public unsafe partial class IntPatch_ArcFunction : math_FunctionWithDerivative
	{
		public new static unsafe global::IntPatch_ArcFunction* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			{
				return null;
			}
			return (global::IntPatch_ArcFunction*)instancePtr.ToPointer();
		}
		public new static unsafe IntPatch_ArcFunction Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero) {return null;}
			return new IntPatch_ArcFunction((global::IntPatch_ArcFunction*)instance.ToPointer(), deleteOnFinalize);
		}
		public new static unsafe IntPatch_ArcFunction Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero) {return null;}
			return new IntPatch_ArcFunction((global::IntPatch_ArcFunction*)instance.ToPointer()) ;
		}

		/// <summary>
		/// Creates a copy of this object.
		/// </summary>
		public override unsafe object Clone()
		{
			// Wraps the pointer read from NativeInstance, with false in Cast's deleteOnFinalize
			// slot; the native object is shared, not copied.
			return new IntPatch_ArcFunction(NativeInstance, false);
		}
	}
}
