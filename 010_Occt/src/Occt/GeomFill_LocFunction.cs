/*
 * Adds IntPtr conversion, wrapping and cloning to GeomFill_LocFunction, whose native delete comes
 * from DisposableLocFunction. Zero pointers give null throughout.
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
    public partial class GeomFill_LocFunction:DisposableLocFunction
    {
        public static unsafe new global::GeomFill_LocFunction* To(IntPtr instancePtr)
        {
            return instancePtr == IntPtr.Zero ? null : (global::GeomFill_LocFunction*)instancePtr.ToPointer();
        }
        public static new unsafe GeomFill_LocFunction Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            return instance == IntPtr.Zero ? null : new GeomFill_LocFunction((global::GeomFill_LocFunction*)instance.ToPointer(), deleteOnFinalize);
        }
        /// <summary>
        /// Leaves ownership to the one-argument constructor instead of taking a flag.
        /// </summary>
        public static new unsafe GeomFill_LocFunction Cast(IntPtr instance)
        {
            return instance == IntPtr.Zero ? null : new GeomFill_LocFunction((global::GeomFill_LocFunction*)instance.ToPointer());
        }
        /// <summary>
        /// Built with ownership false around the same NativeInstance, so the clone shares the
        /// native object.
        /// </summary>
        public override unsafe object Clone() => new GeomFill_LocFunction(NativeInstance, false);
    }
}
