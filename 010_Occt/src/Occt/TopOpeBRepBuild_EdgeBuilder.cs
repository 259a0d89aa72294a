/*
 * Adds pointer helpers to the EdgeBuilder wrapper: To retypes an IntPtr, Cast wraps it in a new
 * managed object, and Clone shares the native object without taking ownership.
 */
using System;
using System.Runtime.InteropServices;
using NativeHandles;

namespace Occt
{
	public partial class TopOpeBRepBuild_EdgeBuilder : TopOpeBRepBuild_Area1dBuilder
	{
		public static unsafe global::TopOpeBRepBuild_EdgeBuilder* To(System.IntPtr instancePtr)
		{
			if(instancePtr == System.IntPtr.Zero)
			return null;
			return (global::TopOpeBRepBuild_EdgeBuilder*)instancePtr.ToPointer();
		}
		/// <summary>
		/// IntPtr.Zero returns null; any other address is wrapped, and the flag sets whether the
		/// wrapper deletes it.
		/// </summary>
		public static unsafe TopOpeBRepBuild_EdgeBuilder Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			if(instance == System.IntPtr.Zero)
				return null;
			return new TopOpeBRepBuild_EdgeBuilder((global::TopOpeBRepBuild_EdgeBuilder*)instance.ToPointer(), deleteOnFinalize);
		}
		public static unsafe TopOpeBRepBuild_EdgeBuilder Cast(System.IntPtr instance)
		{
			if(instance == System.IntPtr.Zero)
				return null;
			return new TopOpeBRepBuild_EdgeBuilder((global::TopOpeBRepBuild_EdgeBuilder*)instance.ToPointer());
		}
		/// <summary>
		/// The clone shares the native pointer and does not copy it. The clone does not own
		/// it.
		/// </summary>
		public override unsafe object Clone()
		{
			// The clone does not own the object, so only the source wrapper's release can delete
			// it.
			return new Occt.TopOpeBRepBuild_EdgeBuilder(NativeInstance, false);
		}
	}
}
