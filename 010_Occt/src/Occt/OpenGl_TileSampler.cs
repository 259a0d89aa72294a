/*
 * Converts an IntPtr into a native tile sampler pointer and builds managed wrappers around it. A
 * zero address returns null from To and from both Cast forms instead of a wrapper. Clone hands out
 * a non-owning view of the same sampler.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace Occt
{
	using System;
	using System.Runtime.InteropServices;

	unsafe public partial class OpenGl_TileSampler : NativeHandles.NativeTileSamplerHandle
	{
		static public global::OpenGl_TileSampler* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			{
				return null;
			}
			else
			{
				return (global::OpenGl_TileSampler*)instancePtr.ToPointer();
			}
		}

		/// <summary>
		/// A non-zero address becomes a wrapper whose ownership follows deleteOnFinalize; true
		/// means disposal frees the sampler.
		/// </summary>
		static public OpenGl_TileSampler Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero)
				return null;
			else
				return new OpenGl_TileSampler((global::OpenGl_TileSampler*)instance.ToPointer(), deleteOnFinalize);
		}

		static public OpenGl_TileSampler Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero)
				return null;
			else
				return new OpenGl_TileSampler((global::OpenGl_TileSampler*)instance.ToPointer());
		}

		/// <summary>
		/// The clone wraps the same native address rather than copying the object. The clone does
		/// not own it.
		/// </summary>
		override public Object Clone()
		{
			return new OpenGl_TileSampler(NativeInstance, false);
		}
	}
}
