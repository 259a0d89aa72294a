/*
 * Turns raw IntPtr values into typed NativeBndBox3d pointers or Graphic3d_BndBox3d wrappers,
 * treating IntPtr.Zero as absent; Clone wraps the same NativeInstance pointer again.
 */
using System;
using System.Runtime.InteropServices;

namespace Occt  
{
	public unsafe partial class Graphic3d_BndBox3d : NativeHandles.NativeRef56
	{
		public static unsafe NativeBndBox3d* To( IntPtr instancePtr )
		{
			if(instancePtr == IntPtr.Zero)
				return (NativeBndBox3d*)(0);
			return (NativeBndBox3d*)(instancePtr.ToPointer());
		}
	
		/// <summary>
		/// A zero handle yields null rather than a wrapper over a null pointer; the flag, marshaled
		/// as one byte, is passed on to the constructor.
		/// </summary>
		public new static unsafe Graphic3d_BndBox3d Cast( IntPtr instance , [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize )
		{
			if(instance == IntPtr.Zero)
				return null;
			
			return new Graphic3d_BndBox3d((NativeBndBox3d*)(instance.ToPointer()), deleteOnFinalize);
		}

		/// <summary>
		/// Zero again gives null; otherwise the one-argument constructor is used and no
		/// deleteOnFinalize value is given.
		/// </summary>
		public new static unsafe Graphic3d_BndBox3d Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero)
				return null;

			return new Graphic3d_BndBox3d((NativeBndBox3d*)(instance.ToPointer()));
		}

        #region Clone
		/// <summary>
		/// The copy is built on the instance exposed by NativeInstance, without owning it.
		/// </summary>
		public override unsafe object Clone()
		{
			Graphic3d_BndBox3d copy = new Graphic3d_BndBox3d((NativeBndBox3d*)NativeInstance, false);
			return copy;
		}
        #endregion

     }
}
