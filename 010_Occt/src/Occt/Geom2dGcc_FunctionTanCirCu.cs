using System;
using System.Runtime.InteropServices;

using NativeHandles;
using NativeHandles.Handle;


namespace Occt
{
	public unsafe partial class Geom2dGcc_FunctionTanCirCu : NativeHandles.FunctionTanCirCuBase
	{
		/// <summary>
		/// Does not check for IntPtr.Zero; the raw value is cast directly.
		/// </summary>
		public new static global::Geom2dGcc_FunctionTanCirCu* To(IntPtr instancePtr)
		{
			return(global::Geom2dGcc_FunctionTanCirCu*)instancePtr.ToPointer();
		}

		
		/// <summary>
		/// Returns null for IntPtr.Zero instead of a wrapper around a null pointer.
		/// </summary>
		public new static Geom2dGcc_FunctionTanCirCu Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero)
				return null;
		
			return new Geom2dGcc_FunctionTanCirCu((global::Geom2dGcc_FunctionTanCirCu*)instance.ToPointer(), deleteOnFinalize);
		}
		
		/// <summary>
		/// Uses the single-argument constructor, so ownership follows that constructor's default.
		/// </summary>
		public new static Geom2dGcc_FunctionTanCirCu Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero)
				return null;
		
			return new Geom2dGcc_FunctionTanCirCu((global::Geom2dGcc_FunctionTanCirCu*)instance.ToPointer());
		}



		#region Methods

		
		
		/// <summary>
		/// Clone.
		/// </summary>
		public override object Clone()
		{
			
			
			
			// The clone shares the same native pointer, so freeing through one leaves the clone
			// dangling. The clone does not own it.
			return new Geom2dGcc_FunctionTanCirCu(NativeInstance, false);
			
		}


		#endregion
	}
}
