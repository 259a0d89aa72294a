/*
 * Gives the Builder1 wrapper its pointer helpers: To retypes an IntPtr, Cast builds a managed
 * wrapper, and Clone shares the native object without owning it.
 */
using System;
using System.Runtime.InteropServices;
using NativeHandles;

namespace Occt
{
	public partial class TopOpeBRepBuild_Builder1 : TopOpeBRepBuild_Builder
	{
		public static unsafe global::TopOpeBRepBuild_Builder1* To(System.IntPtr instancePtr)
		{
			if(instancePtr == System.IntPtr.Zero)
			return null;
			return (global::TopOpeBRepBuild_Builder1*)instancePtr.ToPointer();
		}
		/// <summary>
		/// Returns null for IntPtr.Zero; otherwise wraps the address, with the flag choosing
		/// whether the wrapper deletes it.
		/// </summary>
		public static unsafe TopOpeBRepBuild_Builder1 Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			if(instance == System.IntPtr.Zero)
				return null;
			return new TopOpeBRepBuild_Builder1((global::TopOpeBRepBuild_Builder1*)instance.ToPointer(), deleteOnFinalize);
		}
		public static unsafe TopOpeBRepBuild_Builder1 Cast(System.IntPtr instance)
		{
			if(instance == System.IntPtr.Zero)
				return null;
			return new TopOpeBRepBuild_Builder1((global::TopOpeBRepBuild_Builder1*)instance.ToPointer());
		}
		/// <summary>
		/// The clone shares the same native pointer and does not copy it. The clone does not own
		/// it.
		/// </summary>
		public override unsafe object Clone()
		{
			// Ownership stays with the source wrapper, so only that wrapper's release can delete
			// the object.
			return new Occt.TopOpeBRepBuild_Builder1(NativeInstance, false);
		}
	}
}
