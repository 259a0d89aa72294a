/*
 * Converts between IntPtr values and ShapeUpgrade_ShellSewing native pointers and wraps them as
 * .NET objects, with IntPtr.Zero mapping to null in every helper.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace Occt
{
    public unsafe partial class ShapeUpgrade_ShellSewing : NativeHandles.ShellSewingOwningHandle
    {
        public static global::ShapeUpgrade_ShellSewing* To(System.IntPtr instancePtr)
        {
            if (instancePtr == System.IntPtr.Zero)
            {
                return default(global::ShapeUpgrade_ShellSewing*);
            }
            return (global::ShapeUpgrade_ShellSewing*)instancePtr.ToPointer();
        }

        public static ShapeUpgrade_ShellSewing Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // Zero yields null rather than a wrapper around a null pointer. Otherwise
            // deleteOnFinalize decides whether the new wrapper frees the native object.
            return instance == System.IntPtr.Zero ? null : new ShapeUpgrade_ShellSewing((global::ShapeUpgrade_ShellSewing*)instance.ToPointer(), deleteOnFinalize);
        }

        public static ShapeUpgrade_ShellSewing Cast(System.IntPtr instance)
        {
            return instance == System.IntPtr.Zero ? null : new ShapeUpgrade_ShellSewing((global::ShapeUpgrade_ShellSewing*)instance.ToPointer());
        }

        /// <summary>
        /// The clone shares the same native instance. The clone does not own it.
        /// </summary>
        public override object Clone()
        {
            // Passing false means disposing or finalizing the clone leaves the native object to
            // the wrapper that owns it.
            return new ShapeUpgrade_ShellSewing(NativeInstance, false);
        }
    }
}
