/*
 * Adds static helpers that convert an IntPtr into a GeomFill_Generator pointer or wrapper, plus a
 * sharing Clone. A zero IntPtr returns null rather than a wrapper.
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
    public partial class GeomFill_Generator:GeomFill_Profiler
    {
        public static unsafe new global::GeomFill_Generator* To(IntPtr instancePtr)
        {
            return instancePtr == IntPtr.Zero ? null : (global::GeomFill_Generator*)instancePtr.ToPointer();
        }
        public static new unsafe GeomFill_Generator Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            return instance == IntPtr.Zero ? null : new GeomFill_Generator((global::GeomFill_Generator*)instance.ToPointer(), deleteOnFinalize);
        }
        /// <summary>
        /// Omits the ownership flag and relies on the one-argument constructor.
        /// </summary>
        public static new unsafe GeomFill_Generator Cast(IntPtr instance)
        {
            return instance == IntPtr.Zero ? null : new GeomFill_Generator((global::GeomFill_Generator*)instance.ToPointer());
        }
        /// <summary>
        /// The clone reuses NativeInstance with ownership false instead of copying the native
        /// object.
        /// </summary>
        public override unsafe object Clone() => new GeomFill_Generator(NativeInstance, false);
    }
}
