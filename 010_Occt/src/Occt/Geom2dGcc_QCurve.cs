/*
 * Converts an IntPtr into a native Geom2dGcc_QCurve pointer or a managed wrapper, returning null
 * for zero, and clones by rewrapping the same pointer.
 */
namespace Occt
{
	using System;
	using System.Runtime.InteropServices;
	
	public unsafe partial class Geom2dGcc_QCurve : global::NativeHandles.QCurveHandle
	{
		/// <summary>
		/// The global:: prefix selects the native struct over this same-named managed class.
		/// </summary>
		public static new global::Geom2dGcc_QCurve* To(IntPtr instancePtr)
		{
			if (IntPtr.Zero == instancePtr)
			{
				return null;
			}
			
			return (global::Geom2dGcc_QCurve*)instancePtr.ToPointer();
		}
		
		public static new Geom2dGcc_QCurve Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			return IntPtr.Zero == instance ? null : new Geom2dGcc_QCurve((global::Geom2dGcc_QCurve*)instance.ToPointer(), deleteOnFinalize);
		}
		
		public static new Geom2dGcc_QCurve Cast(IntPtr instance)
		{
			return IntPtr.Zero == instance ? null : new Geom2dGcc_QCurve((global::Geom2dGcc_QCurve*)instance.ToPointer());
		}
		
		public override object Clone()
		{
			// With false as the ownership flag, the clone never frees the curve, and it sees a
			// released pointer once the original disposes.
			return new Geom2dGcc_QCurve(NativeInstance, false);
		}
	}
}
