/*
 * Wraps the native surface projector. To reinterprets an IntPtr as a typed pointer, the Cast
 * overloads build a managed wrapper with explicit or default ownership, and Clone returns a second
 * wrapper over the same native object.
 */
using System;
using NativeHandles;
using Occt;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace Occt
{
    public partial class ProjLib_ProjectOnSurface : ProjectOnSurfaceBase
    {
        /// <summary>
        /// 获取对象的指针
        /// </summary>
        public static unsafe new global::ProjLib_ProjectOnSurface* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero) return null;
            return (global::ProjLib_ProjectOnSurface*)instancePtr.ToPointer();
        }

        public static unsafe ProjLib_ProjectOnSurface Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // A zero address returns null rather than an empty wrapper; any other address is
            // wrapped with the given ownership flag.
            ProjLib_ProjectOnSurface newInstance = instance == IntPtr.Zero ? null : new ProjLib_ProjectOnSurface((global::ProjLib_ProjectOnSurface*)instance.ToPointer(), deleteOnFinalize);
            return newInstance;
        }

        public static unsafe ProjLib_ProjectOnSurface Cast(IntPtr instance)
        {
            ProjLib_ProjectOnSurface newInstance = instance == IntPtr.Zero ? null : new ProjLib_ProjectOnSurface((global::ProjLib_ProjectOnSurface*)instance.ToPointer());
            return newInstance;
        }

        public override unsafe object Clone()
        {
            // The clone shares the native pointer but does not own it.
            return new ProjLib_ProjectOnSurface(NativeInstance, false);
        }
    }
}
