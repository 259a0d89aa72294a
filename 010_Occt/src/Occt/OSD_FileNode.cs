/*
 * Converts IntPtr values to native file-node pointers and wraps them in managed objects. A zero
 * address yields null from To and from both Cast overloads.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace Occt
{
	using System;
	using System.Runtime.InteropServices;

	unsafe public partial class OSD_FileNode : NativeHandles.NativeFileNodeBase
	{
		static public global::OSD_FileNode* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			{
				return null;
			}
			else
			{
				return (global::OSD_FileNode*)instancePtr.ToPointer();
			}
		}

		/// <summary>
		/// The flag passes straight to the wrapper, deciding whether disposal frees the native
		/// node.
		/// </summary>
		static public OSD_FileNode Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero)
				return null;
			else
				return new OSD_FileNode((global::OSD_FileNode*)instance.ToPointer(), deleteOnFinalize);
		}

		static public OSD_FileNode Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero)
				return null;
			else
				return new OSD_FileNode((global::OSD_FileNode*)instance.ToPointer());
		}
	}
}
