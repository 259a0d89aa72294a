/*
 * Managed wrapper for the global native OpenGl_StateInterface type and the managed base of the
 * OpenGl state wrappers; NativeStateBase supplies deletion. To converts an IntPtr to a typed
 * pointer, Cast wraps it, and Clone adds a wrapper over the same native object.
 */
using System;
using System.Runtime.InteropServices;
using NativeHandles.OCC.FormatManager;

namespace Occt
{
    public partial class OpenGl_StateInterface : NativeHandles.NativeStateBase
    {
        #region To IntPtr

        public static unsafe global::OpenGl_StateInterface* To( IntPtr instancePtr )
        {
            if( instancePtr == IntPtr.Zero )
                return (global::OpenGl_StateInterface*)0;

            return (global::OpenGl_StateInterface*)instancePtr.ToPointer();
        }

        #endregion

        #region To Def Type

        /// <summary>
        /// A zero handle yields null; deleteOnFinalize sets whether this wrapper deletes the native
        /// object when disposed or finalized.
        /// </summary>
        public static unsafe OpenGl_StateInterface Cast( IntPtr instance, [MarshalAs( UnmanagedType.U1 )] bool deleteOnFinalize )
        {
            return instance == IntPtr.Zero ? null : new OpenGl_StateInterface( (global::OpenGl_StateInterface*)instance.ToPointer(), deleteOnFinalize );
        }

        public static unsafe OpenGl_StateInterface Cast( IntPtr instance )
        {
            return instance == IntPtr.Zero ? null : new OpenGl_StateInterface( (global::OpenGl_StateInterface*)instance.ToPointer() );
        }

        #endregion

        #region Overrides
        /// <summary>
        /// The clone shares the native pointer but does not own it.
        /// </summary>
        public override unsafe object Clone()
        {
            // Disposing the clone leaves the native object alone, and the clone must not be used
            // after the owner deletes it.
            return new OpenGl_StateInterface( this.NativeInstance, false );
        }
        #endregion
    }
}
