/*
 * Provides the managed IntPolyh_StartPoint wrapper. To and Cast convert raw addresses into typed
 * pointers or wrappers, and Clone gives a second view of the same native object without taking
 * ownership.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.Security;
using System.Runtime.ExceptionServices;
using NativeHandles;

namespace Occt
{
	public partial class IntPolyh_StartPoint : StartPointHandle
	{
		/// <summary>
		/// The return type is the native struct from the global namespace; a zero IntPtr becomes a
		/// null pointer.
		/// </summary>
		public static unsafe global::IntPolyh_StartPoint* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			{
				return null;
			}
			return (global::IntPolyh_StartPoint*)instancePtr.ToPointer();
		}

		public static unsafe IntPolyh_StartPoint Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			IntPolyh_StartPoint result;
			// Zero maps to null instead of a wrapper, so callers must test the result before use.
			if (instance == IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				result = new IntPolyh_StartPoint((global::IntPolyh_StartPoint*)instance.ToPointer(), deleteOnFinalize);
			}
			return result;
		}

		public static unsafe IntPolyh_StartPoint Cast(IntPtr instance)
		{
			IntPolyh_StartPoint result;
			if (instance == IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				result = new IntPolyh_StartPoint((global::IntPolyh_StartPoint*)instance.ToPointer());
			}
			return result;
		}

		/// <summary>
		/// The copy shares the same native pointer but does not own it.
		/// </summary>
		public override unsafe object Clone()
		{
			// The clone becomes invalid once the owning wrapper is disposed; disposing the clone
			// releases nothing.
			return new IntPolyh_StartPoint(this.NativeInstance, false);
		}
	}
}
