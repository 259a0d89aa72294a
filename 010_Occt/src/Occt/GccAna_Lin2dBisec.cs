/*
 * Typed wrapper for the native GccAna_Lin2dBisec. To and both Cast overloads return null for
 * IntPtr.Zero, and otherwise return a typed pointer or a new wrapper around it. Clone gives a
 * second wrapper that does not own the object.
 */
using System;
using System.Runtime.InteropServices;
using Occt;
using NativeHandles;

namespace Occt
{
	public partial class GccAna_Lin2dBisec : Lin2dBisecBase
	{
		unsafe new public static global::GccAna_Lin2dBisec* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
				return null;
			else
				return (global::GccAna_Lin2dBisec*)instancePtr.ToPointer();
		}

		unsafe new public static GccAna_Lin2dBisec Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero)
				return null;
			else
				return new GccAna_Lin2dBisec((global::GccAna_Lin2dBisec*)instance.ToPointer(), deleteOnFinalize);
		}

		unsafe new public static GccAna_Lin2dBisec Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero)
				return null;
			else
				return new GccAna_Lin2dBisec((global::GccAna_Lin2dBisec*)instance.ToPointer());
		}

		unsafe override public object Clone()
		{
			// Passing false means disposing the clone leaves the shared native object alone.
			return new GccAna_Lin2dBisec(this.NativeInstance, false);
		}
	}
}
