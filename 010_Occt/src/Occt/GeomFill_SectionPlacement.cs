/*
 * Turns addresses into native GeomFill_SectionPlacement pointers or managed wrappers, which get
 * their release logic through SectionPlacementNative and SectionPlacementBase. To and both Cast
 * overloads map a zero address to null, and Clone wraps NativeInstance in another wrapper.
 */
using System;
using System.Runtime.InteropServices;
using NativeHandles;

#pragma warning disable 1591
namespace Occt {
    public unsafe partial class GeomFill_SectionPlacement : SectionPlacementNative
    {

        /// <summary>
        /// global:: names the native type, because inside namespace Occt the bare name means this
        /// managed class.
        /// </summary>
        public static global::GeomFill_SectionPlacement* To(System.IntPtr instancePtr)
        {
            // Reinterprets the address without checking what the memory holds.
            if ( instancePtr == System.IntPtr.Zero )
                return null;
            else
                return ( global::GeomFill_SectionPlacement*) instancePtr.ToPointer();
        }
        public static GeomFill_SectionPlacement Cast( System.IntPtr instance, [MarshalAsAttribute (UnmanagedType.U1)] bool deleteOnFinalize )
        {
            if ( instance != System.IntPtr.Zero )
            {
                return new GeomFill_SectionPlacement( (global::GeomFill_SectionPlacement*) instance.ToPointer(), deleteOnFinalize );
            }
            else
            {
                return null;
            }
        }

        public static GeomFill_SectionPlacement Cast(System.IntPtr instance)
        {
            if ( instance != System.IntPtr.Zero )
            {
                // With no flag given, ownership is left to the one-argument constructor.
                return new GeomFill_SectionPlacement( (global::GeomFill_SectionPlacement*) instance.ToPointer() );
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// The clone shares the native pointer, so disposing one wrapper leaves the clone pointing
        /// at freed memory. The clone does not own it.
        /// </summary>
        public override object Clone()
        {
            return new GeomFill_SectionPlacement ( NativeInstance, false );
        }
    }
}
#pragma warning restore 1591
