/*
 * Maps addresses to native GeomFill_PolynomialConvertor pointers and to managed wrappers over
 * them. The wrapper inherits from PolynomialConvertorNative, whose DeleteInstance frees the native
 * object when the wrapper owns it. A zero address gives null everywhere, and Clone builds another
 * wrapper from NativeInstance.
 */
using System;
using System.Runtime.InteropServices;
using NativeHandles;

#pragma warning disable 1591
namespace Occt {
    public unsafe partial class GeomFill_PolynomialConvertor : PolynomialConvertorNative
    {

        public static global::GeomFill_PolynomialConvertor* To(System.IntPtr instancePtr)
        {
            // IntPtr.Zero becomes a null pointer instead of being converted.
            if ( instancePtr == System.IntPtr.Zero )
                return null;
            else
                return ( global::GeomFill_PolynomialConvertor*) instancePtr.ToPointer();
        }
        public static GeomFill_PolynomialConvertor Cast( System.IntPtr instance, [MarshalAsAttribute (UnmanagedType.U1)] bool deleteOnFinalize )
        {
            if ( instance != System.IntPtr.Zero )
            {
                return new GeomFill_PolynomialConvertor( (global::GeomFill_PolynomialConvertor*) instance.ToPointer(), deleteOnFinalize );
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// This overload takes no ownership flag and leaves it to the one-argument constructor.
        /// </summary>
        public static GeomFill_PolynomialConvertor Cast(System.IntPtr instance)
        {
            if ( instance != System.IntPtr.Zero )
            {
                return new GeomFill_PolynomialConvertor( (global::GeomFill_PolynomialConvertor*) instance.ToPointer() );
            }
            else
            {
                return null;
            }
        }

        public override object Clone()
        {
            // Passes false where Cast passes deleteOnFinalize.
            return new GeomFill_PolynomialConvertor ( NativeInstance, false );
        }
    }
}
#pragma warning restore 1591
