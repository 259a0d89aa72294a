/*
 * Gives typed access to native Geom2dGcc_FunctionTanCuCuOnCu objects: To reinterprets an address
 * as a pointer, and the two Cast overloads wrap a nonzero address in a new managed object,
 * differing only in whether a deleteOnFinalize flag is supplied.
 */
using System;
using System.Runtime.InteropServices;

using NativeHandles;
using NativeHandles.Handle;


namespace Occt
{
	public unsafe partial class Geom2dGcc_FunctionTanCuCuOnCu : NativeHandles.FunctionTanCuCuOnCuBase
	{
		/// <summary>
		/// IntPtr.Zero is not rejected here and comes back as a null pointer.
		/// </summary>
		public new static global::Geom2dGcc_FunctionTanCuCuOnCu* To(IntPtr instancePtr)
		{
			return(global::Geom2dGcc_FunctionTanCuCuOnCu*)instancePtr.ToPointer();
		}

		
		public new static Geom2dGcc_FunctionTanCuCuOnCu Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero)
				return null;
		
			return new Geom2dGcc_FunctionTanCuCuOnCu((global::Geom2dGcc_FunctionTanCuCuOnCu*)instance.ToPointer(), deleteOnFinalize);
		}
		
		public new static Geom2dGcc_FunctionTanCuCuOnCu Cast(IntPtr instance)
		{
			// Each call builds a new managed object, even for an address already wrapped.
			if (instance == IntPtr.Zero)
				return null;
		
			return new Geom2dGcc_FunctionTanCuCuOnCu((global::Geom2dGcc_FunctionTanCuCuOnCu*)instance.ToPointer());
		}



		#region Methods

		
		
		/// <summary>
		/// Clone.
		/// </summary>
		public override object Clone()
		{
			
			
			
			// The clone does not own it.
			return new Geom2dGcc_FunctionTanCuCuOnCu(NativeInstance, false);
			
		}


		#endregion
	}
}
