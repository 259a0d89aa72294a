/*
 * Typed wrapper for the native GccAna_Lin2d2Tan. The To and Cast helpers map IntPtr.Zero to null
 * and any other value to a typed pointer or a fresh wrapper. Clone shares the native object
 * without taking ownership.
 */
using System;
using System.Runtime.InteropServices;
using Occt;
using NativeHandles;

namespace Occt
{
	public partial class GccAna_Lin2d2Tan : Lin2d2TanBase
	{
		unsafe new public static global::GccAna_Lin2d2Tan* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
				return null;
			else
				return (global::GccAna_Lin2d2Tan*)instancePtr.ToPointer();
		}

		unsafe new public static GccAna_Lin2d2Tan Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero)
				return null;
			else
				return new GccAna_Lin2d2Tan((global::GccAna_Lin2d2Tan*)instance.ToPointer(), deleteOnFinalize);
		}

		unsafe new public static GccAna_Lin2d2Tan Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero)
				return null;
			else
				return new GccAna_Lin2d2Tan((global::GccAna_Lin2d2Tan*)instance.ToPointer());
		}

		unsafe override public object Clone()
		{
			// Passing false means disposing the clone leaves the shared native object alone.
			return new GccAna_Lin2d2Tan(this.NativeInstance, false);
		}
	}
}
