/*
 * Gives the ellipse converter its own typed pointer conversion and wrapper creation, hiding the
 * statics inherited from Convert_ConicToBSplineCurve with new. To and both Cast overloads return
 * null for IntPtr.Zero. Otherwise Cast builds a wrapper around the same native object, and the
 * two-argument form passes the ownership flag to the constructor.
 */
using System;
using System.Runtime.InteropServices;

namespace Occt
{
	public partial class Convert_EllipseToBSplineCurve : Convert_ConicToBSplineCurve
	{
		public new static unsafe global::Convert_EllipseToBSplineCurve* To(IntPtr instancePtr)
		{
			return instancePtr == IntPtr.Zero ? null : (global::Convert_EllipseToBSplineCurve*)instancePtr.ToPointer();
		}

		public new static unsafe Convert_EllipseToBSplineCurve Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			return instance == IntPtr.Zero ? null : new Convert_EllipseToBSplineCurve((global::Convert_EllipseToBSplineCurve*)instance.ToPointer(), deleteOnFinalize);
		}

		public new static unsafe Convert_EllipseToBSplineCurve Cast(IntPtr instance)
		{
			return instance == IntPtr.Zero ? null : new Convert_EllipseToBSplineCurve((global::Convert_EllipseToBSplineCurve*)instance.ToPointer());
		}

		/// <summary>
		/// The clone shares the native ellipse converter but does not own it.
		/// </summary>
		public unsafe override object Clone()
		{
			return new Convert_EllipseToBSplineCurve(NativeInstance, false);
		}
	
	
	}
}
