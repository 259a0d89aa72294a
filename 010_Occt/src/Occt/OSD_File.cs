/*
 * Converts between raw IntPtr values and the OSD_File wrapper: To yields the typed pointer, Cast
 * builds a wrapper or returns null for IntPtr.Zero, and Clone shares the native object.
 */
#define DEBUG

#region

using System;
using System.Xml.Serialization;

#endregion

namespace Occt
{
    public unsafe partial class OSD_File : OSD_FileNode
    {
        public static global::OSD_File* To(IntPtr instancePtr)
        {
            return instancePtr == IntPtr.Zero ? (global::OSD_File*) 0 : (global::OSD_File*) instancePtr.ToPointer();
        }


        public static OSD_File Cast(IntPtr instance, bool deleteOnFinalize)
        {
            return instance == IntPtr.Zero ? null : new OSD_File((global::OSD_File*) instance.ToPointer(), deleteOnFinalize);
        }


        public static OSD_File Cast(IntPtr instance)
        {
            return instance == IntPtr.Zero ? null : new OSD_File((global::OSD_File*) instance.ToPointer());
        }


        public override object Clone()
        {
            // Passing false keeps the clone from freeing the shared object, so only the source
            // decides its lifetime.
            return new OSD_File(NativeInstance, false);
        }
    }
}
