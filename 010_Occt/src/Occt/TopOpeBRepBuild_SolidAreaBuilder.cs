/*
 * Adds IntPtr conversion, null-aware Cast factories and a Clone that shares the native pointer to
 * TopOpeBRepBuild_SolidAreaBuilder.
 */
using System;

namespace Occt
{
	public unsafe partial class TopOpeBRepBuild_SolidAreaBuilder : TopOpeBRepBuild_Area3dBuilder
	{
		public static global::TopOpeBRepBuild_SolidAreaBuilder* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
				return null;
			return (global::TopOpeBRepBuild_SolidAreaBuilder*)instancePtr.ToPointer();
		}

		/// <summary>
		/// IntPtr.Zero returns null; any other value is wrapped with the given ownership.
		/// </summary>
		public static TopOpeBRepBuild_SolidAreaBuilder Cast(IntPtr instance, bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero)
				return null;
			return new TopOpeBRepBuild_SolidAreaBuilder((global::TopOpeBRepBuild_SolidAreaBuilder*)instance.ToPointer(), deleteOnFinalize);
		}

		public static TopOpeBRepBuild_SolidAreaBuilder Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero)
				return null;
			return new TopOpeBRepBuild_SolidAreaBuilder((global::TopOpeBRepBuild_SolidAreaBuilder*)instance.ToPointer());
		}

		/// <summary>
		/// The clone shares the native pointer and passes false, so it never frees the builder.
		/// </summary>
		public override object Clone()
		{
			return new TopOpeBRepBuild_SolidAreaBuilder(NativeInstance, false);
		}
	}
}
