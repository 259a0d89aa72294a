/*
 * Adds pointer conversion and cloning to the IntWalk_TheInt2S wrapper, whose native release comes
 * from NativeHandleDeleter.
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
    public unsafe partial class IntWalk_TheInt2S : NativeHandleDeleter
    {
        public static global::IntWalk_TheInt2S* To(IntPtr instancePtr)
        {
            return (instancePtr == IntPtr.Zero) ? null : (global::IntWalk_TheInt2S*)instancePtr.ToPointer();
        }
        /// <summary>
        /// IntPtr.Zero yields null instead of a wrapper; any other address becomes a new wrapper
        /// carrying the given ownership flag.
        /// </summary>
        public static IntWalk_TheInt2S Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            return (instance == IntPtr.Zero) ? null : (new IntWalk_TheInt2S((global::IntWalk_TheInt2S*)instance.ToPointer(), deleteOnFinalize));
        }
        public static IntWalk_TheInt2S Cast(IntPtr instance)
        {
            return (instance == IntPtr.Zero) ? null : (new IntWalk_TheInt2S((global::IntWalk_TheInt2S*)instance.ToPointer()));
        }
        /// <summary>
        /// Passes this.NativeInstance with false as the ownership argument. The clone and the
        /// original therefore refer to one native object, and no native copy is made here.
        /// </summary>
        public override object Clone()
        {
            return (new IntWalk_TheInt2S(this.NativeInstance, false));
        }
    }
}
