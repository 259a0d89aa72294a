/*
 * Managed wrapper for the global native OpenGl_ClippingState type; its deletion is inherited from
 * NativeClippingStateBase. To turns an IntPtr into a typed pointer, Cast wraps it, and Clone makes
 * another wrapper over the same native object.
 */
using System;
using System.Runtime.InteropServices;
using NativeHandles.OCC.FormatManager;

namespace Occt
{
    public partial class OpenGl_ClippingState : NativeHandles.NativeClippingStateBase
    {
        #region To IntPtr

        public static unsafe global::OpenGl_ClippingState* To( IntPtr instancePtr )
        {
            if( instancePtr == IntPtr.Zero )
                return (global::OpenGl_ClippingState*)0;

            return (global::OpenGl_ClippingState*)instancePtr.ToPointer();
        }

        #endregion

        #region To Def Type

        /// <summary>
        /// IntPtr.Zero yields null instead of an empty wrapper; deleteOnFinalize decides whether
        /// the new wrapper deletes the native object.
        /// </summary>
        public static unsafe OpenGl_ClippingState Cast( IntPtr instance, [MarshalAs( UnmanagedType.U1 )] bool deleteOnFinalize )
        {
            return instance == IntPtr.Zero ? null : new OpenGl_ClippingState( (global::OpenGl_ClippingState*)instance.ToPointer(), deleteOnFinalize );
        }

        public static unsafe OpenGl_ClippingState Cast( IntPtr instance )
        {
            return instance == IntPtr.Zero ? null : new OpenGl_ClippingState( (global::OpenGl_ClippingState*)instance.ToPointer() );
        }

        #endregion

        #region Overrides
        /// <summary>
        /// The clone shares the native pointer but does not own it.
        /// </summary>
        public override unsafe object Clone()
        {
            // The clone can be disposed freely, but it must not be used after the owning original
            // has deleted the native object.
            return new OpenGl_ClippingState( this.NativeInstance, false );
        }
        #endregion
    }
}
