/*
 * Turns a native address into a Geom2dGcc_FunctionTanCuCu pointer or managed object; both Cast
 * overloads reject a zero address, and Clone builds a second managed object over the same native
 * instance.
 */
using System;
using System.Runtime.InteropServices;

using NativeHandles;
using NativeHandles.Handle;


namespace Occt
{
	public unsafe partial class Geom2dGcc_FunctionTanCuCu : NativeHandles.FunctionTanCuCuBase
	{
		/// <summary>
		/// Unlike Cast, this does not check for zero, so IntPtr.Zero becomes a null pointer.
		/// </summary>
		public new static global::Geom2dGcc_FunctionTanCuCu* To(IntPtr instancePtr)
		{
			return(global::Geom2dGcc_FunctionTanCuCu*)instancePtr.ToPointer();
		}

		
		/// <summary>
		/// Forwards deleteOnFinalize unchanged to the constructor.
		/// </summary>
		public new static Geom2dGcc_FunctionTanCuCu Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero)
				return null;
		
			return new Geom2dGcc_FunctionTanCuCu((global::Geom2dGcc_FunctionTanCuCu*)instance.ToPointer(), deleteOnFinalize);
		}
		
		/// <summary>
		/// Uses the constructor that takes no deleteOnFinalize argument.
		/// </summary>
		public new static Geom2dGcc_FunctionTanCuCu Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero)
				return null;
		
			return new Geom2dGcc_FunctionTanCuCu((global::Geom2dGcc_FunctionTanCuCu*)instance.ToPointer());
		}



		#region Methods

		
		
		/// <summary>
		/// Clone.
		/// </summary>
		public override object Clone()
		{
			
			
			
			// Shares the same native pointer. The clone does not own it.
			return new Geom2dGcc_FunctionTanCuCu(NativeInstance, false);
			
		}


		#endregion
	}
}
