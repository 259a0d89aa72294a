/*
 * Converts addresses into native GeomFill_QuasiAngularConvertor pointers or managed wrappers, and
 * clones wrappers. Disposal comes from QuasiAngularConvertorNative, whose DeleteInstance runs when
 * the wrapper owns its pointer. global:: selects the native type, because inside Occt the bare
 * name resolves to this class.
 */
using System;
using System.Runtime.InteropServices;
using NativeHandles;

#pragma warning disable 1591
namespace Occt {
    public unsafe partial class GeomFill_QuasiAngularConvertor : QuasiAngularConvertorNative
    {

        public static global::GeomFill_QuasiAngularConvertor* To(System.IntPtr instancePtr)
        {
            if ( instancePtr == System.IntPtr.Zero )
                return null;
            else
                return ( global::GeomFill_QuasiAngularConvertor*) instancePtr.ToPointer();
        }
        /// <summary>
        /// Returns null for a zero address, so this path never builds a wrapper around a null
        /// pointer. Otherwise it forwards deleteOnFinalize to the constructor.
        /// </summary>
        public static GeomFill_QuasiAngularConvertor Cast( System.IntPtr instance, [MarshalAsAttribute (UnmanagedType.U1)] bool deleteOnFinalize )
        {
            if ( instance != System.IntPtr.Zero )
            {
                return new GeomFill_QuasiAngularConvertor( (global::GeomFill_QuasiAngularConvertor*) instance.ToPointer(), deleteOnFinalize );
            }
            else
            {
                return null;
            }
        }

        public static GeomFill_QuasiAngularConvertor Cast(System.IntPtr instance)
        {
            if ( instance != System.IntPtr.Zero )
            {
                return new GeomFill_QuasiAngularConvertor( (global::GeomFill_QuasiAngularConvertor*) instance.ToPointer() );
            }
            else
            {
                return null;
            }
        }

        public override object Clone()
        {
            // false fills the argument that Cast fills with deleteOnFinalize.
            return new GeomFill_QuasiAngularConvertor ( NativeInstance, false );
        }
    }
}
#pragma warning restore 1591
