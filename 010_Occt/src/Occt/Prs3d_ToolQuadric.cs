/*
 * Converts raw IntPtr values into Prs3d_ToolQuadric pointers or wrappers, returning null for
 * IntPtr.Zero; the cylinder, disk and sphere wrappers hide these helpers with their own typed
 * versions.
 */
using System;
using NativeHandles;
using System.Runtime.InteropServices;

namespace Occt
{
    public unsafe partial class Prs3d_ToolQuadric : NativeQuadricOwner
    {
		public static global::Prs3d_ToolQuadric* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero) return null;
			return (global::Prs3d_ToolQuadric*)instancePtr;
		}

		public static Prs3d_ToolQuadric Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero) return null;
			return new Prs3d_ToolQuadric((global::Prs3d_ToolQuadric*)instance, deleteOnFinalize); //这个构造函数能自动处理析构相关的代码
		}

		/// <summary>
		/// Uses the single-argument constructor, so ownership follows that constructor's default.
		/// </summary>
		public static Prs3d_ToolQuadric Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero) return null;
			return new Prs3d_ToolQuadric((global::Prs3d_ToolQuadric*)instance);
		}

    } //end class Prs3d_ToolQuadric
}
