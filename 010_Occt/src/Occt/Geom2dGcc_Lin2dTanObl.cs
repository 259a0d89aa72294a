/*
 * Gives the managed Geom2dGcc_Lin2dTanObl static conversions from IntPtr to a typed native pointer
 * or to a new wrapper, both mapping zero to null, plus a Clone that wraps the same native object.
 */
namespace Occt
{
	using System;
	using System.Runtime.InteropServices;
	
	public unsafe partial class Geom2dGcc_Lin2dTanObl : global::NativeHandles.Geom2dGccLin2dTanOblBase
	{
		/// <summary>
		/// global:: reaches the native type, since inside Occt the bare name means this managed
		/// class.
		/// </summary>
		public static new global::Geom2dGcc_Lin2dTanObl* To(IntPtr instancePtr)
		{
			if (IntPtr.Zero == instancePtr)
			{
				return null;
			}
			
			return (global::Geom2dGcc_Lin2dTanObl*)instancePtr.ToPointer();
		}
		
		public static new Geom2dGcc_Lin2dTanObl Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			return IntPtr.Zero == instance ? null : new Geom2dGcc_Lin2dTanObl((global::Geom2dGcc_Lin2dTanObl*)instance.ToPointer(), deleteOnFinalize);
		}
		
		public static new Geom2dGcc_Lin2dTanObl Cast(IntPtr instance)
		{
			return IntPtr.Zero == instance ? null : new Geom2dGcc_Lin2dTanObl((global::Geom2dGcc_Lin2dTanObl*)instance.ToPointer());
		}
		
		public override object Clone()
		{
			// Passes false in the slot that Cast fills with deleteOnFinalize, so the copy shares
			// the native object.
			return new Geom2dGcc_Lin2dTanObl(NativeInstance, false);
		}
	}
}
