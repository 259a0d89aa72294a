/*
 * Specializes the quadric tool wrapper for Prs3d_ToolCylinder; its To and Cast hide the
 * Prs3d_ToolQuadric versions, so calls through this type return cylinder pointers and wrappers,
 * and IntPtr.Zero maps to null.
 */
using System;
using NativeHandles;
using System.Runtime.InteropServices;

namespace Occt
{
    public unsafe partial class Prs3d_ToolCylinder : Prs3d_ToolQuadric
    {
		public static new global::Prs3d_ToolCylinder* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero) return null;
			return (global::Prs3d_ToolCylinder*)instancePtr;
		}

		public static new Prs3d_ToolCylinder Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero) return null;
			return new Prs3d_ToolCylinder((global::Prs3d_ToolCylinder*)instance, deleteOnFinalize); //这个构造函数能自动处理析构相关的代码
		}

		public static new Prs3d_ToolCylinder Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero) return null;
			return new Prs3d_ToolCylinder((global::Prs3d_ToolCylinder*)instance);
		}

        /// <summary>
        /// Because the copy does not own the pointer, disposing it only clears its own reference.
        /// </summary>
        public override object Clone()
        {
            // The clone does not own it.
            return new Prs3d_ToolCylinder(NativeInstance, false);
        }
    } //end class Prs3d_ToolCylinder
}
