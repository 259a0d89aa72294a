/*
 * Managed wrapper for the global native OpenGl_LightSourceState type. It derives from
 * OpenGl_StateInterface, so deletion goes through NativeStateBase. To gives a typed pointer, Cast
 * gives a wrapper, and Clone gives a second wrapper over the same native object.
 */
using System;
using System.Runtime.InteropServices;
using NativeHandles.OCC.FormatManager;

namespace Occt
{
    public partial class OpenGl_LightSourceState : OpenGl_StateInterface
    {
        #region To IntPtr

        public static unsafe global::OpenGl_LightSourceState* To( IntPtr instancePtr )
        {
            if( instancePtr == IntPtr.Zero )
                return (global::OpenGl_LightSourceState*)0;

            return (global::OpenGl_LightSourceState*)instancePtr.ToPointer();
        }

        #endregion

        #region To Def Type

        /// <summary>
        /// A zero handle returns null rather than a wrapper; the flag sets whether the new wrapper
        /// deletes the native object when disposed.
        /// </summary>
        public static unsafe OpenGl_LightSourceState Cast( IntPtr instance, [MarshalAs( UnmanagedType.U1 )] bool deleteOnFinalize )
        {
            return instance == IntPtr.Zero ? null : new OpenGl_LightSourceState( (global::OpenGl_LightSourceState*)instance.ToPointer(), deleteOnFinalize );
        }

        public static unsafe OpenGl_LightSourceState Cast( IntPtr instance )
        {
            return instance == IntPtr.Zero ? null : new OpenGl_LightSourceState( (global::OpenGl_LightSourceState*)instance.ToPointer() );
        }

        #endregion

        #region Overrides
        /// <summary>
        /// The clone shares the native pointer but does not own it, even in this subclass.
        /// </summary>
        public override unsafe object Clone()
        {
            // Disposing the clone deletes nothing, and the clone stops being valid once the owning
            // wrapper deletes the object.
            return new OpenGl_LightSourceState( this.NativeInstance, false );
        }
        #endregion
    }
}
