/*
 * Exposes native memory as a Graphic3d_Vec4b whose properties read and write signed bytes directly
 * at offsets 0 to 3 of NativeInstance. Each offset has two names, X/Red, Y/Green, Z/Blue and
 * W/Alpha, so both names of a pair share one byte. To, Cast and Clone follow the same zero-handle
 * and shared-pointer pattern as Graphic3d_BndBox3d.
 */
using System;
using System.Runtime.InteropServices;

namespace Occt  
{
	public unsafe partial class Graphic3d_Vec4b : NativeHandles.Vec4bHandle
	{
		public static unsafe NativeVec4B* To( IntPtr instancePtr )
		{
			if(instancePtr == IntPtr.Zero)
				return (NativeVec4B*)(0);
			return (NativeVec4B*)(instancePtr.ToPointer());
		}
	
		public new static unsafe Graphic3d_Vec4b Cast( IntPtr instance , [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize )
		{
			if(instance == IntPtr.Zero)
				return null;
			
			return new Graphic3d_Vec4b((NativeVec4B*)(instance.ToPointer()), deleteOnFinalize);
		}

		public new static unsafe Graphic3d_Vec4b Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero)
				return null;

			return new Graphic3d_Vec4b((NativeVec4B*)(instance.ToPointer()));
		}

        #region Clone
		/// <summary>
		/// The copy gets the same NativeInstance pointer, with false for the ownership flag.
		/// </summary>
		public override unsafe object Clone()
		{
			Graphic3d_Vec4b copy = new Graphic3d_Vec4b((NativeVec4B*)NativeInstance, false);
			return copy;
		}
        #endregion

		public unsafe System.SByte X
		{
			get
			{
				System.SByte csRet = (System.SByte)(((*(System.SByte*)(NativeInstance))));
				// GC.KeepAlive keeps the wrapper reachable until the native read is done, so it
				// cannot be finalized while its memory is still in use.
				GC.KeepAlive(this);
				return csRet;
			}
			set
			{
				*(System.SByte*)(NativeInstance) = (System.SByte)(value);
				GC.KeepAlive(this);
			}
		}
		/// <summary>
		/// Red reads and writes the same byte as X; setting Red to -1 stores 0xFF at offset 0, and
		/// X then returns -1.
		/// </summary>
		public unsafe System.SByte Red
		{
			get
			{
				System.SByte csRet = (System.SByte)(((*(System.SByte*)(NativeInstance))));
				GC.KeepAlive(this);
				return csRet;
			}
			set
			{
				*(System.SByte*)(NativeInstance) = (System.SByte)(value);
				GC.KeepAlive(this);
			}
		}
		/// <summary>
		/// Y and Green both address offset 1; the pointer is cast to SByte* before adding 1, so the
		/// step is one byte.
		/// </summary>
		public unsafe System.SByte Y
		{
			get
			{
				System.SByte csRet = (System.SByte)(((*(System.SByte*)(((System.SByte*)(NativeInstance)) + 1))));
				GC.KeepAlive(this);
				return csRet;
			}
			set
			{
				*((System.SByte*)(NativeInstance) + 1) = (System.SByte)(value);
				GC.KeepAlive(this);
			}
		}
		public unsafe System.SByte Green
		{
			get
			{
				System.SByte csRet = (System.SByte)(((*(System.SByte*)(((System.SByte*)(NativeInstance)) + 1))));
				GC.KeepAlive(this);
				return csRet;
			}
			set
			{
				*((System.SByte*)(NativeInstance) + 1) = (System.SByte)(value);
				GC.KeepAlive(this);
			}
		}
		public unsafe System.SByte Z
		{
			get
			{
				System.SByte csRet = (System.SByte)(((*(System.SByte*)(((System.SByte*)(NativeInstance)) + 2))));
				GC.KeepAlive(this);
				return csRet;
			}
			set
			{
				*((System.SByte*)(NativeInstance) + 2) = (System.SByte)(value);
				GC.KeepAlive(this);
			}
		}
		public unsafe System.SByte Blue
		{
			get
			{
				System.SByte csRet = (System.SByte)(((*(System.SByte*)(((System.SByte*)(NativeInstance)) + 2))));
				GC.KeepAlive(this);
				return csRet;
			}
			set
			{
				*((System.SByte*)(NativeInstance) + 2) = (System.SByte)(value);
				GC.KeepAlive(this);
			}
		}
		/// <summary>
		/// W and Alpha share the last byte, offset 3.
		/// </summary>
		public unsafe System.SByte W
		{
			get
			{
				System.SByte csRet = (System.SByte)(((*(System.SByte*)(((System.SByte*)(NativeInstance)) + 3))));
				GC.KeepAlive(this);
				return csRet;
			}
			set
			{
				*((System.SByte*)(NativeInstance) + 3) = (System.SByte)(value);
				GC.KeepAlive(this);
			}
		}
		public unsafe System.SByte Alpha
		{
			get
			{
				System.SByte csRet = (System.SByte)(((*(System.SByte*)(((System.SByte*)(NativeInstance)) + 3))));
				GC.KeepAlive(this);
				return csRet;
			}
			set
			{
				*((System.SByte*)(NativeInstance) + 3) = (System.SByte)(value);
				GC.KeepAlive(this);
			}
		}
	}
}
