/*
 * Gives the partial GeomFill_FunctionGuide class helpers to turn an IntPtr into a native pointer
 * or a wrapper, and to clone. A zero IntPtr yields null in every case.
 */
using System;
using System.Drawing.Design;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using NativeHandles;
using Occt;
using Object = System.Object;
namespace Occt
{
    using static Module1;
    public partial class GeomFill_FunctionGuide:math_FunctionSetWithDerivatives
    {
        public static unsafe new global::GeomFill_FunctionGuide* ToNative(IntPtr instancePtr)
        {
            return instancePtr == IntPtr.Zero ? null : (global::GeomFill_FunctionGuide*)instancePtr.ToPointer();
        }
        public static new unsafe GeomFill_FunctionGuide Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            return instance == IntPtr.Zero ? null : new GeomFill_FunctionGuide((global::GeomFill_FunctionGuide*)instance.ToPointer(), deleteOnFinalize);
        }
        /// <summary>
        /// Unlike the two-argument Cast, no ownership flag is given; the constructor's default
        /// applies.
        /// </summary>
        public static new unsafe GeomFill_FunctionGuide Cast(IntPtr instance)
        {
            return instance == IntPtr.Zero ? null : new GeomFill_FunctionGuide((global::GeomFill_FunctionGuide*)instance.ToPointer());
        }
        /// <summary>
        /// The clone wraps the same NativeInstance with ownership false, so both wrappers refer to
        /// one native object.
        /// </summary>
        public override unsafe object Clone() => new GeomFill_FunctionGuide(NativeInstance, false);
    }
}
