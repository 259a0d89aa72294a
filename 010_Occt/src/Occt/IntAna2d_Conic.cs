/*
 * Wraps a native IntAna2d_Conic, adding pointer conversion, cloning and evaluation to its owned
 * handle base.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.Win32.SafeHandles;

namespace Occt
{
	public unsafe partial class IntAna2d_Conic : NativeHandles.OwnedConicHandle
	{
		public static new global::IntAna2d_Conic* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
				return null;
			return (global::IntAna2d_Conic*) instancePtr;
		}

		/// <summary>
		/// Zero gives null rather than an empty wrapper.
		/// </summary>
		public static IntAna2d_Conic Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero)
				return null;
			return new IntAna2d_Conic((global::IntAna2d_Conic*) instance, deleteOnFinalize);
		}

		public static IntAna2d_Conic Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero)
				return null;
			return new IntAna2d_Conic((global::IntAna2d_Conic*) instance);
		}

		/// <summary>
		/// The clone shares the native object without owning it, so the original must outlive the
		/// clone.
		/// </summary>
		public override object Clone()
		{
			return new IntAna2d_Conic(NativeInstance, false);
		}

		/// <summary>
		/// Passes X and Y straight to Module1.bxyz and returns its result.
		/// </summary>
		public double Value(double X, double Y)
		{
			var ret_val = Module1.bxyz(NativeInstance, X, Y);
			GC.KeepAlive(this);
			return ret_val;
		}
	}
}
