/*
 * Adds pointer conversion and wrapper factories for Prs3d_Text, each returning null for
 * IntPtr.Zero, and a Clone that yields a second wrapper over the same native text.
 */
using System;
using NativeHandles;
using System.Runtime.InteropServices;

namespace Occt
{
    public unsafe partial class Prs3d_Text : NativeTextOwner
    {
		public static global::Prs3d_Text* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero) return null;
			return (global::Prs3d_Text*)instancePtr;
		}

		/// <summary>
		/// The flag sets whether this wrapper frees the text on release.
		/// </summary>
		public static Prs3d_Text Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero) return null;
			return new Prs3d_Text((global::Prs3d_Text*)instance, deleteOnFinalize); //这个构造函数能自动处理析构相关的代码
		}

		public static Prs3d_Text Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero) return null;
			return new Prs3d_Text((global::Prs3d_Text*)instance);
		}

        public override object Clone()
        {
            // The clone wraps the same pointer but does not own it.
            return new Prs3d_Text(NativeInstance, false);
		}
    } //end class Prs3d_Text
}
