/*
 * Adds pointer conversion and cloning to the Law_BSplineKnotSplitting wrapper, which inherits its
 * ownership handling and native release from NativeBSplineKnotSplittingDeleter.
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
    public unsafe partial class Law_BSplineKnotSplitting : NativeBSplineKnotSplittingDeleter
    {
        public static global::Law_BSplineKnotSplitting* To(IntPtr instancePtr)
        {
            // IntPtr.Zero maps to null; any other value is reinterpreted as the native pointer
            // type.
            return (instancePtr == IntPtr.Zero) ? null : (global::Law_BSplineKnotSplitting*)instancePtr.ToPointer();
        }
        /// <summary>
        /// Returns null for IntPtr.Zero; otherwise wraps the address with the ownership flag the
        /// caller chose.
        /// </summary>
        public static Law_BSplineKnotSplitting Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            return (instance == IntPtr.Zero) ? null : (new Law_BSplineKnotSplitting((global::Law_BSplineKnotSplitting*)instance.ToPointer(), deleteOnFinalize));
        }
        public static Law_BSplineKnotSplitting Cast(IntPtr instance)
        {
            return (instance == IntPtr.Zero) ? null : (new Law_BSplineKnotSplitting((global::Law_BSplineKnotSplitting*)instance.ToPointer()));
        }
        public override object Clone()
        {
            // Passes this.NativeInstance with false as the ownership argument, so both wrappers
            // share one native object and no native copy is made here.
            return (new Law_BSplineKnotSplitting(this.NativeInstance, false));
        }
    }
}
