/*
 * Manages the lifetime of a native GeomFill_Pipe that is held in the inherited _NativeInstance
 * field. DeleteInstance frees it with two Module1 calls and then clears the field.
 */
using System;
using System.Runtime.InteropServices;
using Occt;

#pragma warning disable 1591

namespace NativeHandles
{
    public unsafe abstract class PipeNativeObject : GeomFillPipeNativeBase
    {

        /// <summary>
        /// Passes the pointer and the ownership flag straight to the base class.
        /// </summary>
        public PipeNativeObject( GeomFill_Pipe* instance, [MarshalAsAttribute (UnmanagedType.U1)] bool deleteOnFinalize ) : base( instance, deleteOnFinalize )
        {
        }

        public PipeNativeObject( GeomFill_Pipe* instance ) : base( instance )
        {
        }

        /******************** DeleteInstance **************************************/
        protected override void DeleteInstance()
        {

                GeomFill_Pipe* _instance = _NativeInstance;
                if ( IntPtr.Zero != (System.IntPtr)_instance )
                {
                    GeomFill_Pipe* NativeInstance = _instance;
                    // Module1.GeomFill_Pipe_delete runs first, and Module1.bpiv then receives the
                    // same address.
                    Module1.GeomFill_Pipe_delete ( NativeInstance );
                    
                    Module1.bpiv ( NativeInstance );

                    // After this a second DeleteInstance call finds a null pointer and does
                    // nothing.
                    _NativeInstance = null;
                }

        }
    }
    #pragma warning restore 1591
}
