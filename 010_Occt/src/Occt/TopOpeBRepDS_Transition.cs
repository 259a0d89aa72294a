/*
 * Maps IntPtr values to native Transition pointers or wrappers; cloning yields another wrapper
 * over the same native object that does not own it.
 */
using global::System;
using global::System.Runtime.InteropServices;

namespace Occt
{
	public partial class TopOpeBRepDS_Transition : NativeHandles.TransitionNativeBase
	{
		public unsafe static global::TopOpeBRepDS_Transition* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			{
				return null;
			}
			return (global::TopOpeBRepDS_Transition*)instancePtr.ToPointer();
		}

		public unsafe static TopOpeBRepDS_Transition Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero)
			{
				// A zero address produces null and no wrapper.
				return null;
			}
			return new TopOpeBRepDS_Transition((global::TopOpeBRepDS_Transition*)instance.ToPointer(), deleteOnFinalize);
		}

		public unsafe static TopOpeBRepDS_Transition Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			return new TopOpeBRepDS_Transition((global::TopOpeBRepDS_Transition*)instance.ToPointer());
		}

		public override unsafe object Clone()
		{
			// Built with ownership false, so disposing the clone does not release the native
			// object the original still owns.
			return new TopOpeBRepDS_Transition(NativeInstance, false);
		}
	}
}
