/*
 * Turns raw IntPtr values into OSD_Host pointers or wrappers, giving null for IntPtr.Zero, and
 * clones a wrapper by pointing at the same native host.
 */
#define DEBUG

#region

using System;
using System.Xml.Serialization;

#endregion

namespace Occt
{
    public unsafe partial class OSD_Host : NativeHandles.HostDisposer
    {
        public static global::OSD_Host* To(IntPtr instancePtr)
        {
            return instancePtr == IntPtr.Zero ? (global::OSD_Host*) 0 : (global::OSD_Host*) instancePtr.ToPointer();
        }


        public static OSD_Host Cast(IntPtr instance, bool deleteOnFinalize)
        {
            return instance == IntPtr.Zero ? null : new OSD_Host((global::OSD_Host*) instance.ToPointer(), deleteOnFinalize);
        }


        public static OSD_Host Cast(IntPtr instance)
        {
            return instance == IntPtr.Zero ? null : new OSD_Host((global::OSD_Host*) instance.ToPointer());
        }


        public override object Clone()
        {
            // With ownership off, disposing the clone leaves the host alive; the source still
            // frees it.
            return new OSD_Host(NativeInstance, false);
        }
    }
}
