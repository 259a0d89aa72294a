/*
 * Wraps a native IntAna2d_IntPoint and exposes its members, mostly by reading at fixed byte
 * offsets from the native pointer.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.Win32.SafeHandles;

namespace Occt
{
	public unsafe partial class IntAna2d_IntPoint : NativeHandles.OwnedIntPointHandle
	{
		public static new global::IntAna2d_IntPoint* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
				return null;
			return (global::IntAna2d_IntPoint*) instancePtr;
		}

		public static IntAna2d_IntPoint Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero)
				return null;
			return new IntAna2d_IntPoint((global::IntAna2d_IntPoint*) instance, deleteOnFinalize);
		}

		public static IntAna2d_IntPoint Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero)
				return null;
			return new IntAna2d_IntPoint((global::IntAna2d_IntPoint*) instance);
		}

		/// <summary>
		/// The clone is a non-owning view of the same native point, so disposing it frees nothing.
		/// </summary>
		public override object Clone()
		{
			return new IntAna2d_IntPoint(NativeInstance, false);
		}

		public gp_Pnt2d Value
		{
			get
			{
				// The point is wrapped at offset 24 with false, so it does not own the native
				// point and depends on this object staying alive.
				var ret_val = Module1._ToNET((global::gp_Pnt2d*) ((byte*) NativeInstance + 24), false);
				GC.KeepAlive(this);
				return ret_val;
			}
		}

		public bool SecondIsImplicit
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				// Reads a single byte at offset 40, and any non-zero value counts as true.
				var ret_val = *((byte*) NativeInstance + 40) != 0;
				GC.KeepAlive(this);
				return ret_val;
			}
		}

		public double ParamOnFirst
		{
			get
			{
				// The double is read directly at offset 8; these offsets must match the native
				// layout.
				var ret_val = *(double*) ((byte*) NativeInstance + 8);
				GC.KeepAlive(this);
				return ret_val;
			}
		}

		public double ParamOnSecond
		{
			get
			{
				var ret_val = Module1.bxyn(NativeInstance);
				GC.KeepAlive(this);
				return ret_val;
			}
		}
	}
}
