/*
 * Adds pointer conversion and cloning to the managed XCAFDoc_Editor handle, whose ownership and
 * disposal rules come from NativeEditorHandle.
 */
using System;
using System.Runtime.ExceptionServices;

namespace Occt
{
	public unsafe partial class XCAFDoc_Editor : NativeHandles.NativeEditorHandle
	{
		public new static global::XCAFDoc_Editor* To(IntPtr instancePtr)
		{
			if (instancePtr == System.IntPtr.Zero)
				return null;
			return (global::XCAFDoc_Editor*)instancePtr.ToPointer();
		}

		/// <summary>
		/// A zero pointer gives null rather than a wrapper around null; otherwise deleteOnFinalize
		/// decides whether releasing the wrapper deletes the native object.
		/// </summary>
		public static XCAFDoc_Editor Cast(IntPtr instance, bool deleteOnFinalize)
		{
			return instance == System.IntPtr.Zero ? null : new XCAFDoc_Editor((global::XCAFDoc_Editor*)instance.ToPointer(), deleteOnFinalize);
		}

		public static new XCAFDoc_Editor Cast(IntPtr instance)
		{
			return instance == System.IntPtr.Zero ? null : new XCAFDoc_Editor((global::XCAFDoc_Editor*)instance.ToPointer());
		}

		/// <summary>
		/// The clone shares the same native pointer. The clone does not own it.
		/// </summary>
		public override object Clone()
		{
			return new XCAFDoc_Editor(NativeInstance, false);
		}
	}
}
