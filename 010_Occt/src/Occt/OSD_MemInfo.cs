/*
 * Converts IntPtr values into OSD_MemInfo pointers and wrappers, mapping IntPtr.Zero to null, and
 * clones by sharing the native object rather than copying it.
 */
#define DEBUG

#region

using System;
using System.Xml.Serialization;

#endregion

namespace Occt
{
    public unsafe partial class OSD_MemInfo : NativeHandles.MemInfoDisposer
    {
        public static global::OSD_MemInfo* To(IntPtr instancePtr)
        {
            return instancePtr == IntPtr.Zero ? (global::OSD_MemInfo*) 0 : (global::OSD_MemInfo*) instancePtr.ToPointer();
        }


        public static OSD_MemInfo Cast(IntPtr instance, bool deleteOnFinalize)
        {
            return instance == IntPtr.Zero ? null : new OSD_MemInfo((global::OSD_MemInfo*) instance.ToPointer(), deleteOnFinalize);
        }


        public static OSD_MemInfo Cast(IntPtr instance)
        {
            return instance == IntPtr.Zero ? null : new OSD_MemInfo((global::OSD_MemInfo*) instance.ToPointer());
        }


        public override object Clone()
        {
            // Since the clone is built with deleteOnFinalize false, freeing stays with the source
            // wrapper.
            return new OSD_MemInfo(NativeInstance, false);
        }
    }
}
