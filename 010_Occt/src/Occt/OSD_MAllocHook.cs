/*
 * Supplies OSD_MAllocHook conversions from IntPtr: To gives the typed pointer, Cast gives a
 * wrapper or null for IntPtr.Zero, and Clone gives a second wrapper on the same native object.
 */
#define DEBUG

#region

using System;
using System.Xml.Serialization;

#endregion

namespace Occt
{
    public unsafe partial class OSD_MAllocHook : NativeHandles.AllocHookDisposer
    {
        public static global::OSD_MAllocHook* To(IntPtr instancePtr)
        {
            return instancePtr == IntPtr.Zero ? (global::OSD_MAllocHook*) 0 : (global::OSD_MAllocHook*) instancePtr.ToPointer();
        }


        public static OSD_MAllocHook Cast(IntPtr instance, bool deleteOnFinalize)
        {
            return instance == IntPtr.Zero ? null : new OSD_MAllocHook((global::OSD_MAllocHook*) instance.ToPointer(), deleteOnFinalize);
        }


        public static OSD_MAllocHook Cast(IntPtr instance)
        {
            return instance == IntPtr.Zero ? null : new OSD_MAllocHook((global::OSD_MAllocHook*) instance.ToPointer());
        }


        public override object Clone()
        {
            // The clone does not own the hook, so only the source wrapper's disposal or finalizer
            // frees it.
            return new OSD_MAllocHook(NativeInstance, false);
        }
    }
}
