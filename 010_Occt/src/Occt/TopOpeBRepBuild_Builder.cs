/*
 * Adds pointer helpers to the Builder wrapper: To retypes an IntPtr, Cast wraps one in a new
 * managed object, and Clone makes a second wrapper over the same native object that does not own
 * it.
 */
using System;
using System.Runtime.InteropServices;
using NativeHandles;

namespace Occt
{
	public partial class TopOpeBRepBuild_Builder : NativeBuilderHandle
	{
		public static unsafe global::TopOpeBRepBuild_Builder* To(System.IntPtr instancePtr)
		{
			if(instancePtr == System.IntPtr.Zero)
			return null;
			return (global::TopOpeBRepBuild_Builder*)instancePtr.ToPointer();
		}
		/// <summary>
		/// IntPtr.Zero yields null rather than a wrapper over a null pointer; the flag sets whether
		/// the new wrapper deletes the object.
		/// </summary>
		public static unsafe TopOpeBRepBuild_Builder Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			if(instance == System.IntPtr.Zero)
				return null;
			return new TopOpeBRepBuild_Builder((global::TopOpeBRepBuild_Builder*)instance.ToPointer(), deleteOnFinalize);
		}
		public static unsafe TopOpeBRepBuild_Builder Cast(System.IntPtr instance)
		{
			if(instance == System.IntPtr.Zero)
				return null;
			return new TopOpeBRepBuild_Builder((global::TopOpeBRepBuild_Builder*)instance.ToPointer());
		}
		/// <summary>
		/// Shares the native pointer and does not copy it. The clone does not own it.
		/// </summary>
		public override unsafe object Clone()
		{
			// Passing false means disposing the clone never deletes the original's object.
			return new Occt.TopOpeBRepBuild_Builder(NativeInstance, false);
		}
	}
}
