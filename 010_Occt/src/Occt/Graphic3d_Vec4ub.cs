/*
 * Exposes native memory as a Graphic3d_Vec4ub whose properties read and write unsigned bytes
 * directly at offsets 0 to 3 of NativeInstance, each under two names: X/Red, Y/Green, Z/Blue,
 * W/Alpha. It matches Graphic3d_Vec4b except for the element type, so values run 0 to 255 rather
 * than -128 to 127. To, Cast and Clone handle zero handles and copies the same way.
 */
using System;
using System.Runtime.InteropServices;

namespace Occt  
{
	public unsafe partial class Graphic3d_Vec4ub : NativeHandles.UnsignedByte4Handle
	{
		public static unsafe NativeVec4Ub* To( IntPtr instancePtr )
		{
			if(instancePtr == IntPtr.Zero)
				return (NativeVec4Ub*)(0);
			return (NativeVec4Ub*)(instancePtr.ToPointer());
		}
	
		/// <summary>
		/// Cast returns null for IntPtr.Zero; the U1 marshaling lets native callers pass the flag
		/// as a single byte.
		/// </summary>
		public new static unsafe Graphic3d_Vec4ub Cast( IntPtr instance , [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize )
		{
			if(instance == IntPtr.Zero)
				return null;
			
			return new Graphic3d_Vec4ub((NativeVec4Ub*)(instance.ToPointer()), deleteOnFinalize);
		}

		public new static unsafe Graphic3d_Vec4ub Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero)
				return null;

			return new Graphic3d_Vec4ub((NativeVec4Ub*)(instance.ToPointer()));
		}

        #region Clone
		public override unsafe object Clone()
		{
			Graphic3d_Vec4ub copy = new Graphic3d_Vec4ub((NativeVec4Ub*)NativeInstance, false);
			return copy;
		}
        #endregion

		public unsafe System.Byte X
		{
			get
			{
				System.Byte csRet = (System.Byte)(((*(System.Byte*)(NativeInstance))));
				// Each accessor calls GC.KeepAlive after touching the memory, so the wrapper stays
				// reachable and cannot be finalized until the raw pointer access is complete.
				GC.KeepAlive(this);
				return csRet;
			}
			set
			{
				*(System.Byte*)(NativeInstance) = (System.Byte)(value);
				GC.KeepAlive(this);
			}
		}
		public unsafe System.Byte Red
		{
			get
			{
				System.Byte csRet = (System.Byte)(((*(System.Byte*)(NativeInstance))));
				GC.KeepAlive(this);
				return csRet;
			}
			set
			{
				*(System.Byte*)(NativeInstance) = (System.Byte)(value);
				GC.KeepAlive(this);
			}
		}
		public unsafe System.Byte Y
		{
			get
			{
				System.Byte csRet = (System.Byte)(((*(System.Byte*)(((System.Byte*)(NativeInstance)) + 1))));
				GC.KeepAlive(this);
				return csRet;
			}
			set
			{
				*((System.Byte*)(NativeInstance) + 1) = (System.Byte)(value);
				GC.KeepAlive(this);
			}
		}
		/// <summary>
		/// Green is an alias of Y at offset 1; writing 200 through Green makes Y read 200.
		/// </summary>
		public unsafe System.Byte Green
		{
			get
			{
				System.Byte csRet = (System.Byte)(((*(System.Byte*)(((System.Byte*)(NativeInstance)) + 1))));
				GC.KeepAlive(this);
				return csRet;
			}
			set
			{
				*((System.Byte*)(NativeInstance) + 1) = (System.Byte)(value);
				GC.KeepAlive(this);
			}
		}
		public unsafe System.Byte Z
		{
			get
			{
				System.Byte csRet = (System.Byte)(((*(System.Byte*)(((System.Byte*)(NativeInstance)) + 2))));
				GC.KeepAlive(this);
				return csRet;
			}
			set
			{
				*((System.Byte*)(NativeInstance) + 2) = (System.Byte)(value);
				GC.KeepAlive(this);
			}
		}
		/// <summary>
		/// Blue and Z both use offset 2.
		/// </summary>
		public unsafe System.Byte Blue
		{
			get
			{
				System.Byte csRet = (System.Byte)(((*(System.Byte*)(((System.Byte*)(NativeInstance)) + 2))));
				GC.KeepAlive(this);
				return csRet;
			}
			set
			{
				*((System.Byte*)(NativeInstance) + 2) = (System.Byte)(value);
				GC.KeepAlive(this);
			}
		}
		public unsafe System.Byte W
		{
			get
			{
				System.Byte csRet = (System.Byte)(((*(System.Byte*)(((System.Byte*)(NativeInstance)) + 3))));
				GC.KeepAlive(this);
				return csRet;
			}
			set
			{
				*((System.Byte*)(NativeInstance) + 3) = (System.Byte)(value);
				GC.KeepAlive(this);
			}
		}
		/// <summary>
		/// Alpha shares offset 3 with W; with bytes 10, 20, 30, 255 in memory, W and Alpha both
		/// return 255.
		/// </summary>
		public unsafe System.Byte Alpha
		{
			get
			{
				System.Byte csRet = (System.Byte)(((*(System.Byte*)(((System.Byte*)(NativeInstance)) + 3))));
				GC.KeepAlive(this);
				return csRet;
			}
			set
			{
				*((System.Byte*)(NativeInstance) + 3) = (System.Byte)(value);
				GC.KeepAlive(this);
			}
		}
	}
}
