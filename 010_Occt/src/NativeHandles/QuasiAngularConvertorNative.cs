/*
 * Gives QuasiAngularConvertorBase the DeleteInstance it calls from ReleaseInstance, SetInstance
 * and the NativeInstancePtr setter whenever the wrapper owns the native object. Without this
 * override the base version throws.
 */
using System;
using System.Runtime.InteropServices;
using Occt;

#pragma warning disable 1591

namespace NativeHandles
{
    public unsafe abstract class QuasiAngularConvertorNative : QuasiAngularConvertorBase
    {

        public QuasiAngularConvertorNative( GeomFill_QuasiAngularConvertor* instance, [MarshalAsAttribute (UnmanagedType.U1)] bool deleteOnFinalize ) : base( instance, deleteOnFinalize )
        {
        }

        public QuasiAngularConvertorNative( GeomFill_QuasiAngularConvertor* instance ) : base( instance )
        {
        }

        /******************** DeleteInstance **************************************/
        protected override void DeleteInstance()
        {

                GeomFill_QuasiAngularConvertor* _instance = _NativeInstance;
                // Skips all native calls when no pointer is held.
                if ( IntPtr.Zero != (System.IntPtr)_instance )
                {
                    GeomFill_QuasiAngularConvertor* NativeInstance = _instance;
                    // The delete call comes before Module1.bpiv, which receives the same address.
                    // The field is nulled last, so IsDisposed becomes true.
                    Module1.GeomFill_QuasiAngularConvertor_delete ( NativeInstance );
                    
                    Module1.bpiv ( NativeInstance );

                    _NativeInstance = null;
                }

        }
    }
    #pragma warning restore 1591
}
