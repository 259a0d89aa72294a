/*
 * Adds To and Cast to the CompositeClassifier wrapper so an IntPtr can be retyped as a native
 * pointer or wrapped in a new managed object; no Clone override is given here.
 */
using System;
using System.Runtime.InteropServices;
using NativeHandles;

namespace Occt
{
	public partial class TopOpeBRepBuild_CompositeClassifier : TopOpeBRepBuild_LoopClassifier
	{
		public static unsafe global::TopOpeBRepBuild_CompositeClassifier* To(System.IntPtr instancePtr)
		{
			if(instancePtr == System.IntPtr.Zero)
			return null;
			return (global::TopOpeBRepBuild_CompositeClassifier*)instancePtr.ToPointer();
		}
		/// <summary>
		/// IntPtr.Zero gives null instead of a wrapper; otherwise the flag sets whether the wrapper
		/// deletes the native object.
		/// </summary>
		public static unsafe TopOpeBRepBuild_CompositeClassifier Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			if(instance == System.IntPtr.Zero)
				return null;
			return new TopOpeBRepBuild_CompositeClassifier((global::TopOpeBRepBuild_CompositeClassifier*)instance.ToPointer(), deleteOnFinalize);
		}
		/// <summary>
		/// Uses the constructor without an ownership flag.
		/// </summary>
		public static unsafe TopOpeBRepBuild_CompositeClassifier Cast(System.IntPtr instance)
		{
			if(instance == System.IntPtr.Zero)
				return null;
			return new TopOpeBRepBuild_CompositeClassifier((global::TopOpeBRepBuild_CompositeClassifier*)instance.ToPointer());
		}
	}
}
