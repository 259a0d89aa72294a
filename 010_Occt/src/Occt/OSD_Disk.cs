/*
 * Offers typed pointer conversion and wrapper construction for native disk objects. To and Cast
 * return null for a zero address. Clone yields a second, non-owning wrapper over the same disk.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace Occt
{
	using System;
	using System.Runtime.InteropServices;

	unsafe public partial class OSD_Disk : NativeHandles.NativeDiskHandle
	{
		static public global::OSD_Disk* To(IntPtr instancePtr)
		{
			if (instancePtr == IntPtr.Zero)
			{
				return null;
			}
			else
			{
				return (global::OSD_Disk*)instancePtr.ToPointer();
			}
		}

		/// <summary>
		/// With a zero address no wrapper is built; otherwise deleteOnFinalize sets whether the
		/// wrapper will release the disk.
		/// </summary>
		static public OSD_Disk Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)]bool deleteOnFinalize)
		{
			if (instance == IntPtr.Zero)
				return null;
			else
				return new OSD_Disk((global::OSD_Disk*)instance.ToPointer(), deleteOnFinalize);
		}

		static public OSD_Disk Cast(IntPtr instance)
		{
			if (instance == IntPtr.Zero)
				return null;
			else
				return new OSD_Disk((global::OSD_Disk*)instance.ToPointer());
		}

		/// <summary>
		/// The clone shares the same native disk object but does not own it.
		/// </summary>
		override public Object Clone()
		{
			return new OSD_Disk(NativeInstance, false);
		}
	}
}
