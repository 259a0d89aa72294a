using System;
using System.Runtime.InteropServices;
using NativeHandles;

namespace Occt
{
	/// <summary>
	/// WalkAround for a header of STEP file.<br></br>
	/// Provides a full walkAround services by collecting
	/// various APIHeaderSection_MakeHeader to make the file header.
	/// </summary>
	public partial class APIHeaderSection_MakeHeader : DeletableNativeHandle
	{
		/// <summary>
		/// Conversion without ownership; zero yields null.
		/// </summary>
		public static unsafe global::APIHeaderSection_MakeHeader* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			{
				return null;
			}
			return (global::APIHeaderSection_MakeHeader*)instancePtr.ToPointer();
		}

		/// <summary>
		/// Wrapper with explicit ownership; a zero pointer gives null.
		/// </summary>
		public static unsafe APIHeaderSection_MakeHeader Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			return new APIHeaderSection_MakeHeader((global::APIHeaderSection_MakeHeader*)instance.ToPointer(), deleteOnFinalize);
		}

		/// <summary>
		/// Owning wrapper by default; disposal frees the native header maker.
		/// </summary>
		public static unsafe APIHeaderSection_MakeHeader Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero)
			{
				return null;
			}
			return new APIHeaderSection_MakeHeader((global::APIHeaderSection_MakeHeader*)instance.ToPointer());
		}

		/// <summary>
		/// The clone shares the native pointer. The clone does not own it.
		/// </summary>
		public override unsafe object Clone()
		{
			return new APIHeaderSection_MakeHeader(NativeInstance, false);
		}
	}
}
