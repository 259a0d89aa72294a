/*
 * Maps an IntPtr to either a native Geom2dGcc_QualifiedCurve pointer or a managed wrapper over it,
 * with zero yielding null. Clone wraps the same native object again.
 */
namespace Occt
{
	using System;
	using System.Runtime.InteropServices;
	
	public unsafe partial class Geom2dGcc_QualifiedCurve : global::NativeHandles.QualifiedCurveHandle
	{
		public static new global::Geom2dGcc_QualifiedCurve* To(IntPtr instancePtr)
		{
			if (IntPtr.Zero == instancePtr)
			{
				return null;
			}
			
			return (global::Geom2dGcc_QualifiedCurve*)instancePtr.ToPointer();
		}
		
		/// <summary>
		/// The deleteOnFinalize argument is forwarded unchanged, deciding whether the new wrapper
		/// frees the object on release.
		/// </summary>
		public static new Geom2dGcc_QualifiedCurve Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			return IntPtr.Zero == instance ? null : new Geom2dGcc_QualifiedCurve((global::Geom2dGcc_QualifiedCurve*)instance.ToPointer(), deleteOnFinalize);
		}
		
		public static new Geom2dGcc_QualifiedCurve Cast(IntPtr instance)
		{
			return IntPtr.Zero == instance ? null : new Geom2dGcc_QualifiedCurve((global::Geom2dGcc_QualifiedCurve*)instance.ToPointer());
		}
		
		public override object Clone()
		{
			// false in the ownership slot leaves freeing to the original wrapper, and the copy
			// shares its address.
			return new Geom2dGcc_QualifiedCurve(NativeInstance, false);
		}
	}
}
