/*
 * Connects native GeomFill_SectionGenerator pointers with managed wrappers derived from
 * GeomFill_Profiler. To reinterprets an address as a typed pointer, the two Cast overloads wrap it
 * with or without an explicit deleteOnFinalize, and Clone wraps NativeInstance again. Each
 * conversion turns a zero address into null.
 */
using System;
using System.Runtime.InteropServices;
using NativeHandles;

#pragma warning disable 1591
namespace Occt {
    public unsafe partial class GeomFill_SectionGenerator : GeomFill_Profiler
    {

        public static global::GeomFill_SectionGenerator* To(System.IntPtr instancePtr)
        {
            // No type check is done; a non-zero address is reinterpreted as it is.
            if ( instancePtr == System.IntPtr.Zero )
                return null;
            else
                return ( global::GeomFill_SectionGenerator*) instancePtr.ToPointer();
        }
        public static GeomFill_SectionGenerator Cast( System.IntPtr instance, [MarshalAsAttribute (UnmanagedType.U1)] bool deleteOnFinalize )
        {
            if ( instance != System.IntPtr.Zero )
            {
                return new GeomFill_SectionGenerator( (global::GeomFill_SectionGenerator*) instance.ToPointer(), deleteOnFinalize );
            }
            else
            {
                return null;
            }
        }

        public static GeomFill_SectionGenerator Cast(System.IntPtr instance)
        {
            if ( instance != System.IntPtr.Zero )
            {
                return new GeomFill_SectionGenerator( (global::GeomFill_SectionGenerator*) instance.ToPointer() );
            }
            else
            {
                return null;
            }
        }

        public override object Clone()
        {
            // The new wrapper gets false where Cast would pass deleteOnFinalize.
            return new GeomFill_SectionGenerator ( NativeInstance, false );
        }
    }
}
#pragma warning restore 1591
