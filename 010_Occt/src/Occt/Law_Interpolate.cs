/*
 * Adds pointer conversion and cloning to the Law_Interpolate wrapper, whose ownership rules and
 * release come from NativeInterpolateDeleter.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

using NativeHandles;
using Occt;
using opencascade;
#pragma warning disable 1591

namespace Occt
{
    public unsafe partial class Law_Interpolate : NativeInterpolateDeleter
    {
        public static global::Law_Interpolate* To(IntPtr instancePtr)
        {
            return (instancePtr == IntPtr.Zero) ? null : (global::Law_Interpolate*)instancePtr.ToPointer();
        }
        /// <summary>
        /// IntPtr.Zero returns null; any other address is wrapped with the caller's ownership flag.
        /// </summary>
        public static Law_Interpolate Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            return (instance == IntPtr.Zero) ? null : (new Law_Interpolate((global::Law_Interpolate*)instance.ToPointer(), deleteOnFinalize));
        }
        public static Law_Interpolate Cast(IntPtr instance)
        {
            // Returns null for IntPtr.Zero instead of a wrapper around a null pointer.
            return (instance == IntPtr.Zero) ? null : (new Law_Interpolate((global::Law_Interpolate*)instance.ToPointer()));
        }
        public override object Clone()
        {
            // Passes this.NativeInstance with false as the ownership argument, so the clone shares
            // the native object without creating a native copy here.
            return (new Law_Interpolate(this.NativeInstance, false));
        }
    }
}
