/*
 * Provides BuilderON pointer helpers on top of the ownership base: To retypes an IntPtr, Cast
 * wraps one, and Clone shares the same native object without owning it.
 */
using System;
using System.Runtime.InteropServices;
using NativeHandles;

namespace Occt
{
	public partial class TopOpeBRepBuild_BuilderON : ManagedBuilderOnBase
	{
		public static unsafe global::TopOpeBRepBuild_BuilderON* To(System.IntPtr instancePtr)
		{
			if(instancePtr == System.IntPtr.Zero)
			return null;
			return (global::TopOpeBRepBuild_BuilderON*)instancePtr.ToPointer();
		}
		/// <summary>
		/// Returns null for IntPtr.Zero; the flag is passed on as the wrapper's ownership.
		/// </summary>
		public static unsafe TopOpeBRepBuild_BuilderON Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			if(instance == System.IntPtr.Zero)
				return null;
			return new TopOpeBRepBuild_BuilderON((global::TopOpeBRepBuild_BuilderON*)instance.ToPointer(), deleteOnFinalize);
		}
		/// <summary>
		/// The one-argument base constructor makes this wrapper the owner.
		/// </summary>
		public static unsafe TopOpeBRepBuild_BuilderON Cast(System.IntPtr instance)
		{
			if(instance == System.IntPtr.Zero)
				return null;
			return new TopOpeBRepBuild_BuilderON((global::TopOpeBRepBuild_BuilderON*)instance.ToPointer());
		}
		/// <summary>
		/// The clone does not own it.
		/// </summary>
		public override unsafe object Clone()
		{
			// Since the clone does not own the object, disposing it leaves the source wrapper's
			// object alive.
			return new Occt.TopOpeBRepBuild_BuilderON(NativeInstance, false);
		}
	}
}
