/*
 * Adds static conversion of an IntPtr to a GeomFill_Profiler pointer or wrapper, and a Clone that
 * shares the native object. A zero IntPtr returns null.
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
    public partial class GeomFill_Profiler:ProfilerBase
    {
        public static unsafe new global::GeomFill_Profiler* To(IntPtr instancePtr)
        {
            return instancePtr == IntPtr.Zero ? null : (global::GeomFill_Profiler*)instancePtr.ToPointer();
        }
        public static new unsafe GeomFill_Profiler Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            return instance == IntPtr.Zero ? null : new GeomFill_Profiler((global::GeomFill_Profiler*)instance.ToPointer(), deleteOnFinalize);
        }
        /// <summary>
        /// Takes no ownership flag; the one-argument constructor decides.
        /// </summary>
        public static new unsafe GeomFill_Profiler Cast(IntPtr instance)
        {
            return instance == IntPtr.Zero ? null : new GeomFill_Profiler((global::GeomFill_Profiler*)instance.ToPointer());
        }
        /// <summary>
        /// The clone wraps NativeInstance again with ownership false rather than duplicating it.
        /// </summary>
        public override unsafe object Clone() => new GeomFill_Profiler(NativeInstance, false);
    }
}
