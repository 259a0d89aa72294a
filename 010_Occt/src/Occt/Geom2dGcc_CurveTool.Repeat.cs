/*
 * Converts native addresses into Geom2dGcc_CurveTool pointers or managed objects, hiding the base
 * class's static To and Cast with versions typed for this class.
 */
using System;
using System.Runtime.InteropServices;

using NativeHandles;
using NativeHandles.Handle;


namespace Occt
{
	public unsafe partial class Geom2dGcc_CurveTool : CurveToolNative
	{
		/// <summary>
		/// This performs no zero check, so IntPtr.Zero yields a null pointer.
		/// </summary>
		public new static global::Geom2dGcc_CurveTool* To(IntPtr instancePtr)
		{
			return(global::Geom2dGcc_CurveTool*)instancePtr.ToPointer();
		}

		
		public new static Geom2dGcc_CurveTool Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			// A zero address gives null rather than an object around a null pointer.
			if (instance == IntPtr.Zero)
				return null;
		
			return new Geom2dGcc_CurveTool((global::Geom2dGcc_CurveTool*)instance.ToPointer(), deleteOnFinalize);
		}
		
		public new static Geom2dGcc_CurveTool Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero)
				return null;
		
			return new Geom2dGcc_CurveTool((global::Geom2dGcc_CurveTool*)instance.ToPointer());
		}



		#region Methods

		
		
		/// <summary>
		/// Clone.
		/// </summary>
		public override object Clone()
		{
			
			
			
			return new Geom2dGcc_CurveTool(NativeInstance, false);
			
		}


		#endregion
	}
}
