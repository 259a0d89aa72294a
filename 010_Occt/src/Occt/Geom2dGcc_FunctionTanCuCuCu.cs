/*
 * Maps native addresses to Geom2dGcc_FunctionTanCuCuCu: To yields a raw pointer, Cast wraps a
 * nonzero address in a managed object, and Clone builds another object over the same pointer.
 */
using System;
using System.Runtime.InteropServices;

using NativeHandles;
using NativeHandles.Handle;


namespace Occt
{
	public unsafe partial class Geom2dGcc_FunctionTanCuCuCu : NativeHandles.FunctionTanCuCuCuBase
	{
		public new static global::Geom2dGcc_FunctionTanCuCuCu* To(IntPtr instancePtr)
		{
			return(global::Geom2dGcc_FunctionTanCuCuCu*)instancePtr.ToPointer();
		}

		
		public new static Geom2dGcc_FunctionTanCuCuCu Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			// Returning null here means callers get no object wrapping a null native pointer.
			if (instance == IntPtr.Zero)
				return null;
		
			return new Geom2dGcc_FunctionTanCuCuCu((global::Geom2dGcc_FunctionTanCuCuCu*)instance.ToPointer(), deleteOnFinalize);
		}
		
		public new static Geom2dGcc_FunctionTanCuCuCu Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero)
				return null;
		
			return new Geom2dGcc_FunctionTanCuCuCu((global::Geom2dGcc_FunctionTanCuCuCu*)instance.ToPointer());
		}



		#region Methods

		
		
		/// <summary>
		/// Clone.
		/// </summary>
		public override object Clone()
		{
			
			
			
			// Passes false in the place where the first Cast overload passes its deleteOnFinalize
			// flag.
			return new Geom2dGcc_FunctionTanCuCuCu(NativeInstance, false);
			
		}


		#endregion
	}
}
