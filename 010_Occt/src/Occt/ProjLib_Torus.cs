/*
 * Converts raw addresses into torus projector wrappers: To reinterprets an IntPtr as a native
 * torus pointer, the two Cast overloads wrap it with explicit or default ownership, and Clone
 * produces a second wrapper that shares the native object.
 */
using System;
using NativeHandles;
using Occt;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace Occt
{
    public partial class ProjLib_Torus : ProjLib_Projector
    {
        /// <summary>
        /// 获取对象的指针
        /// </summary>
        public static unsafe new global::ProjLib_Torus* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero) return null;
            return (global::ProjLib_Torus*)instancePtr.ToPointer();
        }

        public static unsafe new ProjLib_Torus Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // IntPtr.Zero yields null instead of a wrapper, so the returned value needs a null
            // check.
            ProjLib_Torus newInstance = instance == IntPtr.Zero ? null : new ProjLib_Torus((global::ProjLib_Torus*)instance.ToPointer(), deleteOnFinalize);
            return newInstance;
        }

        public static unsafe new ProjLib_Torus Cast(IntPtr instance)
        {
            ProjLib_Torus newInstance = instance == IntPtr.Zero ? null : new ProjLib_Torus((global::ProjLib_Torus*)instance.ToPointer());
            return newInstance;
        }

        public override unsafe object Clone()
        {
            // The clone shares the native pointer but does not own it.
            return new ProjLib_Torus(NativeInstance, false);
        }
    }
}
