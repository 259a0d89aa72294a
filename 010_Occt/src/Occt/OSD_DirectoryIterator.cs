/*
 * Converts between IntPtr and the native directory iterator type, and builds managed wrappers
 * around such pointers. To and both Cast overloads map IntPtr.Zero to null. Clone shares the
 * address without taking ownership.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace Occt
{
	using System;
	using System.Runtime.InteropServices;

	unsafe public partial class OSD_DirectoryIterator : NativeHandles.NativeDirectoryIteratorHandle
	{
		static public global::OSD_DirectoryIterator* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			{
				return null;
			}
			else
			{
				return (global::OSD_DirectoryIterator*)instancePtr.ToPointer();
			}
		}

		/// <summary>
		/// Returns null rather than a wrapper for a zero address; otherwise the flag decides
		/// whether the new wrapper owns the iterator.
		/// </summary>
		static public OSD_DirectoryIterator Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero)
				return null;
			else
				return new OSD_DirectoryIterator((global::OSD_DirectoryIterator*)instance.ToPointer(), deleteOnFinalize);
		}

		static public OSD_DirectoryIterator Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero)
				return null;
			else
				return new OSD_DirectoryIterator((global::OSD_DirectoryIterator*)instance.ToPointer());
		}

		/// <summary>
		/// The clone is non-owning, so disposing it never frees the iterator the original still
		/// uses.
		/// </summary>
		override public Object Clone()
		{
			return new OSD_DirectoryIterator(NativeInstance, false);
		}
	}
}
