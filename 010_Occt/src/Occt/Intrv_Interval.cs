/*
 * Holds the conversions for the managed Intrv_Interval wrapper. To maps an IntPtr to a native
 * pointer, Cast builds a wrapper around a raw address, and Clone shares the pointer without owning
 * it.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.Security;
using System.Runtime.ExceptionServices;
using NativeHandles;

namespace Occt
{
	public partial class Intrv_Interval : IntervalHandle
	{
		/// <summary>
		/// Returns the global native struct pointer type; IntPtr.Zero maps to null.
		/// </summary>
		public static unsafe global::Intrv_Interval* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			{
				return null;
			}
			return (global::Intrv_Interval*)instancePtr.ToPointer();
		}

		public static unsafe Intrv_Interval Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			Intrv_Interval result;
			// A zero address returns null instead of a wrapper, so callers must check for it.
			if (instance == IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				result = new Intrv_Interval((global::Intrv_Interval*)instance.ToPointer(), deleteOnFinalize);
			}
			return result;
		}

		public static unsafe Intrv_Interval Cast(IntPtr instance)
		{
			Intrv_Interval result;
			if (instance == IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				result = new Intrv_Interval((global::Intrv_Interval*)instance.ToPointer());
			}
			return result;
		}

		/// <summary>
		/// The copy shares the same native pointer but does not own it.
		/// </summary>
		public override unsafe object Clone()
		{
			// The clone must not outlive the owning wrapper, and disposing the clone releases
			// nothing.
			return new Intrv_Interval(this.NativeInstance, false);
		}
	}
}
