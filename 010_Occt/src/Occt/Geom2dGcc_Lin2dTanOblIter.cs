/*
 * Lets callers turn an IntPtr into a native Geom2dGcc_Lin2dTanOblIter pointer or into a managed
 * wrapper, with zero giving null in both. Clone shares the same native object.
 */
namespace Occt
{
	using System;
	using System.Runtime.InteropServices;
	
	public unsafe partial class Geom2dGcc_Lin2dTanOblIter : global::NativeHandles.IterHandleBase
	{
		public static new global::Geom2dGcc_Lin2dTanOblIter* To(IntPtr instancePtr)
		{
			if (IntPtr.Zero == instancePtr)
			{
				return null;
			}
			
			return (global::Geom2dGcc_Lin2dTanOblIter*)instancePtr.ToPointer();
		}
		
		/// <summary>
		/// The caller's flag passes straight through as the wrapper's deleteOnFinalize.
		/// </summary>
		public static new Geom2dGcc_Lin2dTanOblIter Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			return IntPtr.Zero == instance ? null : new Geom2dGcc_Lin2dTanOblIter((global::Geom2dGcc_Lin2dTanOblIter*)instance.ToPointer(), deleteOnFinalize);
		}
		
		public static new Geom2dGcc_Lin2dTanOblIter Cast(IntPtr instance)
		{
			return IntPtr.Zero == instance ? null : new Geom2dGcc_Lin2dTanOblIter((global::Geom2dGcc_Lin2dTanOblIter*)instance.ToPointer());
		}
		
		public override object Clone()
		{
			// Uses false where Cast passes deleteOnFinalize, so the clone refers to the original
			// iterator rather than a copy.
			return new Geom2dGcc_Lin2dTanOblIter(NativeInstance, false);
		}
	}
}
