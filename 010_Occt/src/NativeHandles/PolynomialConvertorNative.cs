/*
 * Gives PolynomialConvertorBase the DeleteInstance override it calls when it owns the native
 * GeomFill_PolynomialConvertor, in place of the base version that throws.
 */
using System;
using System.Runtime.InteropServices;
using Occt;

#pragma warning disable 1591

namespace NativeHandles
{
    public unsafe abstract class PolynomialConvertorNative : PolynomialConvertorBase
    {

        public PolynomialConvertorNative( GeomFill_PolynomialConvertor* instance, [MarshalAsAttribute (UnmanagedType.U1)] bool deleteOnFinalize ) : base( instance, deleteOnFinalize )
        {
        }

        public PolynomialConvertorNative( GeomFill_PolynomialConvertor* instance ) : base( instance )
        {
        }

        /******************** DeleteInstance **************************************/
        protected override void DeleteInstance()
        {

                GeomFill_PolynomialConvertor* _instance = _NativeInstance;
                // A null pointer means nothing is held, so no native code is called.
                if ( IntPtr.Zero != (System.IntPtr)_instance )
                {
                    GeomFill_PolynomialConvertor * NativeInstance = _instance;
                    // Frees the object through Module1.DeletePolynomialConvertor with the constant
                    // 1u. The field is nulled next, so IsDisposed then reports true.
                    Module1.DeletePolynomialConvertor ( NativeInstance, 1u );
                    _NativeInstance = null;
                }

        }
    }
    #pragma warning restore 1591
}
