/*
 * Completes SectionPlacementBase with a DeleteInstance that frees the owned
 * GeomFill_SectionPlacement. The base calls it on Dispose, on finalization, and before it adopts a
 * different pointer.
 */
using System;
using System.Runtime.InteropServices;
using Occt;

#pragma warning disable 1591

namespace NativeHandles
{
    public unsafe abstract class SectionPlacementNative : SectionPlacementBase
    {

        public SectionPlacementNative( GeomFill_SectionPlacement* instance, [MarshalAsAttribute (UnmanagedType.U1)] bool deleteOnFinalize ) : base( instance, deleteOnFinalize )
        {
        }

        public SectionPlacementNative( GeomFill_SectionPlacement* instance ) : base( instance )
        {
        }

        /******************** DeleteInstance **************************************/
        protected override void DeleteInstance()
        {

                GeomFill_SectionPlacement* _instance = _NativeInstance;
                // Only a non-null pointer reaches the native calls.
                if ( IntPtr.Zero != (System.IntPtr)_instance )
                {
                    GeomFill_SectionPlacement * NativeInstance = _instance;
                    // Deletes through Module1.GeomFill_SectionPlacement_delete, then passes the
                    // same address to Module1.bpiv. It clears the field last, so a later
                    // DeleteInstance does nothing.
                    Module1.GeomFill_SectionPlacement_delete ( NativeInstance );
                    
                    Module1.bpiv ( NativeInstance );

                    _NativeInstance = null;
                }

        }
    }
    #pragma warning restore 1591
}
