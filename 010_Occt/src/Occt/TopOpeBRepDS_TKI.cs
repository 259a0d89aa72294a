/*
 * Converts IntPtr values to native TKI pointers or wrappers, and clones a wrapper as a borrower of
 * the same native object.
 */
using global::System;
using global::System.Runtime.InteropServices;

namespace Occt
{
	public partial class TopOpeBRepDS_TKI : NativeHandles.TkiNativeBase
	{
		public unsafe static global::TopOpeBRepDS_TKI* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			{
				return null;
			}
			return (global::TopOpeBRepDS_TKI*)instancePtr.ToPointer();
		}

		public unsafe static TopOpeBRepDS_TKI Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero)
			{
				// Zero maps to null, so callers need to check the result.
				return null;
			}
			return new TopOpeBRepDS_TKI((global::TopOpeBRepDS_TKI*)instance.ToPointer(), deleteOnFinalize);
		}

		public unsafe static TopOpeBRepDS_TKI Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			return new TopOpeBRepDS_TKI((global::TopOpeBRepDS_TKI*)instance.ToPointer());
		}

		public override unsafe object Clone()
		{
			// The clone borrows the pointer with ownership false, so only the source wrapper
			// releases it.
			return new TopOpeBRepDS_TKI(NativeInstance, false);
		}
	}
}
