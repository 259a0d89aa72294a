/*
 * Turns raw pointers into HLRAppli_ReflectLines wrappers; To and both Cast overloads return null
 * for IntPtr.Zero instead of wrapping it.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using NativeHandles;

namespace Occt
{
	public partial class HLRAppli_ReflectLines : OwnedNativeLinesObject
	{

		public static unsafe global::HLRAppli_ReflectLines* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			{
				return null;
			}
			return (global::HLRAppli_ReflectLines*)instancePtr.ToPointer();
		}

		public static unsafe HLRAppli_ReflectLines Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			return new HLRAppli_ReflectLines((global::HLRAppli_ReflectLines*)instance.ToPointer(), deleteOnFinalize);
		}

		public static unsafe HLRAppli_ReflectLines Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			return new HLRAppli_ReflectLines((global::HLRAppli_ReflectLines*)instance.ToPointer());
		}

		/// <summary>
		/// The copy shares the native pointer and passes false in the place Cast uses for
		/// deleteOnFinalize, so disposing the copy leaves the instance to the original.
		/// </summary>
		public override unsafe Object Clone()
		{
			return new HLRAppli_ReflectLines(NativeInstance, false);
		}
	}
}
