/*
 * Converts raw native AppCont_Function addresses into typed pointers or managed wrappers,
 * returning null for IntPtr.Zero instead of wrapping it.
 */
using System;
using System.Runtime.InteropServices;
using NativeHandles;

namespace Occt
{
	/// <summary>
	/// Function to approximate.
	/// </summary>
	public partial class AppCont_Function : FunctionHandle
	{
		/// <summary>
		/// No check beyond zero is made on the address.
		/// </summary>
		public static unsafe global::AppCont_Function* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			{
				return null;
			}
			return (global::AppCont_Function*)instancePtr.ToPointer();
		}

		public static unsafe AppCont_Function Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			return new AppCont_Function((global::AppCont_Function*)instance.ToPointer(), deleteOnFinalize);
		}

		/// <summary>
		/// Each call creates a new wrapper, even for an address already wrapped elsewhere.
		/// </summary>
		public static unsafe AppCont_Function Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			return new AppCont_Function((global::AppCont_Function*)instance.ToPointer());
		}
	}
}
