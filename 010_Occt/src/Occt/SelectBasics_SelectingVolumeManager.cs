/*
 * Wraps a native selecting volume manager in managed code, adding an enum that names the selection
 * kinds Point, Box, Polyline and Unknown. It also adds pointer helpers that turn an IntPtr into a
 * raw pointer or into an owning or non-owning wrapper.
 */
using Occt;
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace Occt
{
    public partial class SelectBasics_SelectingVolumeManager: NativeHandles.SelectingVolumeHandle
    {
        /// <summary>
        /// The members take the values 0 to 3 in declaration order, so Point is 0 and Unknown is 3.
        /// </summary>
        public enum SelectionType
        {
            Point,
            Box,
            Polyline,
            Unknown,
        };
        /// <summary>
        /// Plain conversion with no wrapper and no ownership; IntPtr.Zero yields null.
        /// </summary>
        public static unsafe global::SelectBasics_SelectingVolumeManager* To(IntPtr instancePtr)
        {
            if (IntPtr.Zero == instancePtr)
                return null;
            return ((global::SelectBasics_SelectingVolumeManager*)(instancePtr.ToPointer()));
        }
        /// <summary>
        /// A false flag makes a view that never deletes the native manager.
        /// </summary>
        public static unsafe SelectBasics_SelectingVolumeManager Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if (instance == System.IntPtr.Zero)
                return null;
            return new SelectBasics_SelectingVolumeManager((global::SelectBasics_SelectingVolumeManager*)(instance.ToPointer()), deleteOnFinalize);
        }
        /// <summary>
        /// The wrapper owns the pointer and deletes the native manager when released.
        /// </summary>
        public static unsafe SelectBasics_SelectingVolumeManager Cast(IntPtr instance)
        {
            if (instance == System.IntPtr.Zero)
                return null;
            return new SelectBasics_SelectingVolumeManager((global::SelectBasics_SelectingVolumeManager*)(instance.ToPointer()));
        }

    }
}
