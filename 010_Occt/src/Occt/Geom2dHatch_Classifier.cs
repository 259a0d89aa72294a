/*
 * Offers static conversions from IntPtr to a native Geom2dHatch_Classifier pointer or to a new
 * managed wrapper, with zero yielding null, and a Clone over the same classifier.
 */
namespace Occt
{
	using System;
	using System.Runtime.InteropServices;
	
	public unsafe partial class Geom2dHatch_Classifier : global::NativeHandles.ClassifierHandle
	{
		/// <summary>
		/// global:: is needed because within Occt the plain name resolves to this managed class.
		/// </summary>
		public static new global::Geom2dHatch_Classifier* To(IntPtr instancePtr)
		{
			if (IntPtr.Zero == instancePtr)
			{
				return null;
			}
			
			return (global::Geom2dHatch_Classifier*)instancePtr.ToPointer();
		}
		
		public static new Geom2dHatch_Classifier Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			return IntPtr.Zero == instance ? null : new Geom2dHatch_Classifier((global::Geom2dHatch_Classifier*)instance.ToPointer(), deleteOnFinalize);
		}
		
		public static new Geom2dHatch_Classifier Cast(IntPtr instance)
		{
			return IntPtr.Zero == instance ? null : new Geom2dHatch_Classifier((global::Geom2dHatch_Classifier*)instance.ToPointer());
		}
		
		public override object Clone()
		{
			// The false flag means the clone never frees the classifier, so only the source handle
			// releases it.
			return new Geom2dHatch_Classifier(NativeInstance, false);
		}
	}
}
