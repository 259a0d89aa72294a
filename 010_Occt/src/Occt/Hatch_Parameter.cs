/*
 * Turns raw pointers into Hatch_Parameter wrappers; To and both Cast overloads give null for
 * IntPtr.Zero rather than a wrapper.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using NativeHandles;

namespace Occt
{
	public partial class Hatch_Parameter : OwnedNativeHatchParameterObject
	{
		
		public static unsafe global::Hatch_Parameter* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			{
				return null;
			}
			return (global::Hatch_Parameter*)instancePtr.ToPointer();
		}

		public static unsafe Hatch_Parameter Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			return new Hatch_Parameter((global::Hatch_Parameter*)instance.ToPointer(), deleteOnFinalize);
		}

		public static unsafe Hatch_Parameter Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			return new Hatch_Parameter((global::Hatch_Parameter*)instance.ToPointer());
		}

		/// <summary>
		/// Shares the native pointer with the original and passes false where Cast passes
		/// deleteOnFinalize, so only the original is set to free it.
		/// </summary>
		public override unsafe Object Clone()
		{
			return new Hatch_Parameter(NativeInstance, false);
		}
	}
}
