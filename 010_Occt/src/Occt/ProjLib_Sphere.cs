/*
 * Turns raw addresses into sphere projector wrappers. To reinterprets an IntPtr as a native sphere
 * pointer, the Cast overloads wrap it in a managed object, one with caller-chosen ownership, and
 * Clone gives a second wrapper over the same native object.
 */
using System;
using NativeHandles;
using Occt;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace Occt
{
    public partial class ProjLib_Sphere : ProjLib_Projector
    {
        /// <summary>
        /// 获取对象的指针
        /// </summary>
        public static unsafe new global::ProjLib_Sphere* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero) return null;
            return (global::ProjLib_Sphere*)instancePtr.ToPointer();
        }

        public static unsafe new ProjLib_Sphere Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // A zero address returns null rather than a wrapper around a null pointer, so callers
            // must check the result.
            ProjLib_Sphere newInstance = instance == IntPtr.Zero ? null : new ProjLib_Sphere((global::ProjLib_Sphere*)instance.ToPointer(), deleteOnFinalize);
            return newInstance;
        }

        public static unsafe new ProjLib_Sphere Cast(IntPtr instance)
        {
            ProjLib_Sphere newInstance = instance == IntPtr.Zero ? null : new ProjLib_Sphere((global::ProjLib_Sphere*)instance.ToPointer());
            return newInstance;
        }

        public override unsafe object Clone()
        {
            // The clone shares the native pointer but does not own it.
            return new ProjLib_Sphere(NativeInstance, false);
        }
    }
}
