/*
 * Managed wrapper for the global native OpenGl_MaterialState type, built on OpenGl_StateInterface,
 * so NativeStateBase handles deletion. To yields a typed pointer, Cast yields a wrapper, and Clone
 * yields another wrapper over the same native state.
 */
using System;
using System.Runtime.InteropServices;
using NativeHandles.OCC.FormatManager;

namespace Occt
{
    public partial class OpenGl_MaterialState : OpenGl_StateInterface
    {
        #region To IntPtr

        public static unsafe global::OpenGl_MaterialState* To( IntPtr instancePtr )
        {
            if( instancePtr == IntPtr.Zero )
                return (global::OpenGl_MaterialState*)0;

            return (global::OpenGl_MaterialState*)instancePtr.ToPointer();
        }

        #endregion

        #region To Def Type

        /// <summary>
        /// A zero handle gives null; for any other handle, the flag controls whether disposal of
        /// the new wrapper deletes the native object.
        /// </summary>
        public static unsafe OpenGl_MaterialState Cast( IntPtr instance, [MarshalAs( UnmanagedType.U1 )] bool deleteOnFinalize )
        {
            return instance == IntPtr.Zero ? null : new OpenGl_MaterialState( (global::OpenGl_MaterialState*)instance.ToPointer(), deleteOnFinalize );
        }

        public static unsafe OpenGl_MaterialState Cast( IntPtr instance )
        {
            return instance == IntPtr.Zero ? null : new OpenGl_MaterialState( (global::OpenGl_MaterialState*)instance.ToPointer() );
        }

        #endregion

        #region Overrides
        /// <summary>
        /// The clone shares the native pointer but does not own it.
        /// </summary>
        public override unsafe object Clone()
        {
            // Disposing the clone does nothing to the native object, and the clone must not
            // outlive the owning wrapper's deletion of it.
            return new OpenGl_MaterialState( this.NativeInstance, false );
        }
        #endregion
    }
}
