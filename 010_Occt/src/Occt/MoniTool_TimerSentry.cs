/*
 * Adds helpers to MoniTool_TimerSentry. To gives a typed pointer, the Cast overloads wrap an
 * address in a new object, and Clone adds a non-owning wrapper over the same sentry. Every
 * conversion turns IntPtr.Zero into null.
 */
using System;
using System.Runtime.InteropServices;
using NativeHandles;

namespace Occt
{
    public partial class MoniTool_TimerSentry
    {
        public static unsafe new global::MoniTool_TimerSentry* To(System.IntPtr instancePtr)
        {
            if(instancePtr == IntPtr.Zero)
                return null ;

            return (global::MoniTool_TimerSentry*)instancePtr.ToPointer();
        }
        /// <summary>
        /// A fresh wrapper comes back each time, and its release deletes the sentry only when
        /// deleteOnFinalize is true.
        /// </summary>
        public static unsafe MoniTool_TimerSentry Cast(System.IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            if(instance == IntPtr.Zero)
                return null ;

            return new MoniTool_TimerSentry ((global::MoniTool_TimerSentry*)instance.ToPointer(), deleteOnFinalize) ;
        }
        public static unsafe MoniTool_TimerSentry Cast(System.IntPtr instance)
        {
            if(instance == IntPtr.Zero)
                return null ;

            return new MoniTool_TimerSentry ((global::MoniTool_TimerSentry*)instance.ToPointer()) ;
        }
        public override unsafe object Clone()
        {
            // The clone is another, non-owning wrapper over the same
            // sentry.
            return new MoniTool_TimerSentry (NativeInstance, false) ;
        }
    }

}
