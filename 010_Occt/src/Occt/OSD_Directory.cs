using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace Occt
{
	using System;
	using System.Runtime.InteropServices;

	unsafe public partial class OSD_Directory : OSD_FileNode
	{
		/// <summary>
		/// Converts an address to a native directory pointer; zero gives null.
		/// </summary>
		static public global::OSD_Directory* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			{
				return null;
			}
			else
			{
				return (global::OSD_Directory*)instancePtr.ToPointer();
			}
		}

		/// <summary>
		/// Zero gives null; otherwise the wrapper is built with the ownership chosen by the caller.
		/// </summary>
		static public OSD_Directory Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero)
				return null;
			else
				return new OSD_Directory((global::OSD_Directory*)instance.ToPointer(), deleteOnFinalize);
		}

		/// <summary>
		/// The wrapper built here owns the native directory.
		/// </summary>
		static public OSD_Directory Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero)
				return null;
			else
				return new OSD_Directory((global::OSD_Directory*)instance.ToPointer());
		}

		/// <summary>
		/// The clone wraps the same native address but does not own it, so the clone and the
		/// original hold one object.
		/// </summary>
		override public Object Clone()
		{
			return new OSD_Directory(NativeInstance, false);
		}
	}
}
