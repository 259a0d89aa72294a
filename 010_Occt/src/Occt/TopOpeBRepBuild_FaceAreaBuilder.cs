/*
 * Adds pointer helpers to the FaceAreaBuilder wrapper: To retypes an IntPtr, Cast wraps it in a
 * managed object, and Clone makes a non-owning wrapper over the same native object.
 */
using System;
using System.Runtime.InteropServices;
using NativeHandles;

namespace Occt
{
	public partial class TopOpeBRepBuild_FaceAreaBuilder : TopOpeBRepBuild_Area2dBuilder
	{
		public static unsafe global::TopOpeBRepBuild_FaceAreaBuilder* To(System.IntPtr instancePtr)
		{
			if(instancePtr == System.IntPtr.Zero)
			return null;
			return (global::TopOpeBRepBuild_FaceAreaBuilder*)instancePtr.ToPointer();
		}
		/// <summary>
		/// Returns null for IntPtr.Zero; otherwise the flag decides whether the new wrapper deletes
		/// the object.
		/// </summary>
		public static unsafe TopOpeBRepBuild_FaceAreaBuilder Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			if(instance == System.IntPtr.Zero)
				return null;
			return new TopOpeBRepBuild_FaceAreaBuilder((global::TopOpeBRepBuild_FaceAreaBuilder*)instance.ToPointer(), deleteOnFinalize);
		}
		public static unsafe TopOpeBRepBuild_FaceAreaBuilder Cast(System.IntPtr instance)
		{
			if(instance == System.IntPtr.Zero)
				return null;
			return new TopOpeBRepBuild_FaceAreaBuilder((global::TopOpeBRepBuild_FaceAreaBuilder*)instance.ToPointer());
		}
		/// <summary>
		/// The clone shares the native pointer and does not own it, so disposing it leaves the
		/// object to the source wrapper.
		/// </summary>
		public override unsafe object Clone()
		{
			return new Occt.TopOpeBRepBuild_FaceAreaBuilder(NativeInstance, false);
		}
	}
}
