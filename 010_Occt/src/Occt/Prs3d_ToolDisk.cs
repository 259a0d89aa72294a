/*
 * Wraps Prs3d_ToolDisk pointers: the static To and Cast hide the quadric versions and return null
 * for IntPtr.Zero, and Clone gives a second wrapper over the same disk.
 */
using System;
using NativeHandles;
using System.Runtime.InteropServices;

namespace Occt
{
    public unsafe partial class Prs3d_ToolDisk : Prs3d_ToolQuadric
    {
		public static new global::Prs3d_ToolDisk* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero) return null;
			return (global::Prs3d_ToolDisk*)instancePtr;
		}

		/// <summary>
		/// deleteOnFinalize is passed straight to the constructor and decides who frees the disk.
		/// </summary>
		public static new Prs3d_ToolDisk Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero) return null;
			return new Prs3d_ToolDisk((global::Prs3d_ToolDisk*)instance, deleteOnFinalize); //这个构造函数能自动处理析构相关的代码
		}

		public static new Prs3d_ToolDisk Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero) return null;
			return new Prs3d_ToolDisk((global::Prs3d_ToolDisk*)instance);
		}

        public override object Clone()
        {
            // The clone does not own it.
            return new Prs3d_ToolDisk(NativeInstance, false);
        }
    } //end class Prs3d_ToolDisk
}
