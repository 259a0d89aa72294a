/*
 * Converts raw addresses into native GeomFill_Pipe pointers and into managed GeomFill_Pipe
 * wrappers, and turns a zero address into null in each case. Clone builds a second wrapper from
 * NativeInstance. The native type is written with global:: because inside namespace Occt the bare
 * name would mean this managed class.
 */
using System;
using System.Runtime.InteropServices;
using NativeHandles;

#pragma warning disable 1591
namespace Occt {
    public unsafe partial class GeomFill_Pipe : PipeNativeObject
    {

        /// <summary>
        /// Only reinterprets the address; it does not check that the memory holds a GeomFill_Pipe.
        /// </summary>
        public static global::GeomFill_Pipe* To(System.IntPtr instancePtr)
        {
            if ( instancePtr == System.IntPtr.Zero )
                return null;
            else
                return ( global::GeomFill_Pipe*) instancePtr.ToPointer();
        }
        /// <summary>
        /// deleteOnFinalize goes unchanged to the wrapper's two-argument constructor.
        /// </summary>
        public static GeomFill_Pipe Cast( System.IntPtr instance, [MarshalAsAttribute (UnmanagedType.U1)] bool deleteOnFinalize )
        {
            if ( instance != System.IntPtr.Zero )
            {
                return new GeomFill_Pipe( (global::GeomFill_Pipe*) instance.ToPointer(), deleteOnFinalize );
            }
            else
            {
                return null;
            }
        }

        public static GeomFill_Pipe Cast(System.IntPtr instance)
        {
            if ( instance != System.IntPtr.Zero )
            {
                return new GeomFill_Pipe( (global::GeomFill_Pipe*) instance.ToPointer() );
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// The clone shares the native pointer rather than copying the object, so disposing this
        /// wrapper affects both. The clone does not own it.
        /// </summary>
        public override object Clone()
        {
            return new GeomFill_Pipe ( NativeInstance, false );
        }
    }
}
#pragma warning restore 1591
