/*
 * Adds pointer helpers to the CorrectFace2d wrapper: To retypes an IntPtr, Cast wraps one with
 * chosen ownership, and Clone returns a second wrapper over the same native object.
 */
using System;
using System.Runtime.InteropServices;
using NativeHandles;

namespace Occt
{
	public partial class TopOpeBRepBuild_CorrectFace2d : ManagedCorrectFaceBase
	{
		public static unsafe global::TopOpeBRepBuild_CorrectFace2d* To(System.IntPtr instancePtr)
		{
			if(instancePtr == System.IntPtr.Zero)
			return null;
			return (global::TopOpeBRepBuild_CorrectFace2d*)instancePtr.ToPointer();
		}
		/// <summary>
		/// Returns null for IntPtr.Zero; the flag becomes the new wrapper's ownership.
		/// </summary>
		public static unsafe TopOpeBRepBuild_CorrectFace2d Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			if(instance == System.IntPtr.Zero)
				return null;
			return new TopOpeBRepBuild_CorrectFace2d((global::TopOpeBRepBuild_CorrectFace2d*)instance.ToPointer(), deleteOnFinalize);
		}
		/// <summary>
		/// The one-argument base constructor gives this wrapper ownership, so disposing it deletes
		/// the native object.
		/// </summary>
		public static unsafe TopOpeBRepBuild_CorrectFace2d Cast(System.IntPtr instance)
		{
			if(instance == System.IntPtr.Zero)
				return null;
			return new TopOpeBRepBuild_CorrectFace2d((global::TopOpeBRepBuild_CorrectFace2d*)instance.ToPointer());
		}
		/// <summary>
		/// The clone reuses the same native pointer. The clone does not own it.
		/// </summary>
		public override unsafe object Clone()
		{
			// Because the clone is not the owner, its disposal never deletes the object.
			return new Occt.TopOpeBRepBuild_CorrectFace2d(NativeInstance, false);
		}
	}
}
