/*
 * Maps raw IntPtr values to OSD_FileIterator pointers and wrappers, returning a null pointer or
 * null wrapper for IntPtr.Zero, and clones by sharing the native iterator.
 */
#define DEBUG

#region

using System;
using System.Xml.Serialization;

#endregion

namespace Occt
{
    public unsafe partial class OSD_FileIterator : NativeHandles.FileIteratorDisposer
    {
        public static global::OSD_FileIterator* To(IntPtr instancePtr)
        {
            return instancePtr == IntPtr.Zero ? (global::OSD_FileIterator*) 0 : (global::OSD_FileIterator*) instancePtr.ToPointer();
        }


        public static OSD_FileIterator Cast(IntPtr instance, bool deleteOnFinalize)
        {
            return instance == IntPtr.Zero ? null : new OSD_FileIterator((global::OSD_FileIterator*) instance.ToPointer(), deleteOnFinalize);
        }


        public static OSD_FileIterator Cast(IntPtr instance)
        {
            return instance == IntPtr.Zero ? null : new OSD_FileIterator((global::OSD_FileIterator*) instance.ToPointer());
        }


        public override object Clone()
        {
            // The clone has deleteOnFinalize false, so disposing it never frees the iterator; it
            // must not be used after the source has freed it.
            return new OSD_FileIterator(NativeInstance, false);
        }
    }
}
