/*
 * Gives the wrappers for the native multi-line and multi-line tool types static converters from
 * IntPtr, either to a new wrapper or to a typed pointer, and a Clone that wraps the same pointer
 * with ownership off. Lifetime handling comes from NativeMultiLineDeleter and
 * NativeMultiLineToolDeleter, so the two wrappers release their instances through different native
 * calls.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using NativeHandles;

namespace Occt
{
	public partial class BRepApprox_TheMultiLineOfApprox : NativeHandles.NativeMultiLineDeleter
	{
		new public static unsafe BRepApprox_TheMultiLineOfApprox Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero)
				return null;
			return new BRepApprox_TheMultiLineOfApprox((global::BRepApprox_TheMultiLineOfApprox*)instance.ToPointer());
		}
		
		
		/// <summary>
		/// deleteOnFinalize decides whether the new wrapper frees the native instance when it is
		/// released.
		/// </summary>
		new public static unsafe BRepApprox_TheMultiLineOfApprox Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero)
				return null;
			return new BRepApprox_TheMultiLineOfApprox((global::BRepApprox_TheMultiLineOfApprox*)instance.ToPointer(), deleteOnFinalize);
		}
		
		
		public static unsafe new global::BRepApprox_TheMultiLineOfApprox* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
				return null;
			return (global::BRepApprox_TheMultiLineOfApprox*)instancePtr.ToPointer();
		}

		public override unsafe object Clone()
		{
			// The clone compares equal to this wrapper because Equals checks only the pointer. It
			// is created with ownership off, so the native object is freed only by its owning
			// wrapper.
			return new BRepApprox_TheMultiLineOfApprox(this.NativeInstance, false);
		}
		
		
	}
	
	public partial class BRepApprox_TheMultiLineToolOfApprox : NativeHandles.NativeMultiLineToolDeleter
	{
		
		new public static unsafe BRepApprox_TheMultiLineToolOfApprox Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero)
				return null;
			return new BRepApprox_TheMultiLineToolOfApprox((global::BRepApprox_TheMultiLineToolOfApprox*)instance.ToPointer());
		}
		
		
		new public static unsafe BRepApprox_TheMultiLineToolOfApprox Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero)
				return null;
			return new BRepApprox_TheMultiLineToolOfApprox((global::BRepApprox_TheMultiLineToolOfApprox*)instance.ToPointer(), deleteOnFinalize);
		}
		
		
		public static unsafe new global::BRepApprox_TheMultiLineToolOfApprox* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
				return null;
			return (global::BRepApprox_TheMultiLineToolOfApprox*)instancePtr.ToPointer();
		}

		public override unsafe object Clone()
		{
			// Shares the tool pointer the same way as the multi-line Clone, with the clone not
			// owning it.
			return new BRepApprox_TheMultiLineToolOfApprox(this.NativeInstance, false);
		}
	}
}
