/*
 * Converts raw addresses into cone projector wrappers. To reinterprets an IntPtr as a native cone
 * pointer, the two Cast overloads build a managed wrapper around it, one letting the caller choose
 * ownership, and Clone gives a second wrapper over the same native object.
 */
using System;
using NativeHandles;
using Occt;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace Occt
{
    public partial class ProjLib_Cone : ProjLib_Projector
    {
        /// <summary>
        /// 获取对象的指针
        /// </summary>
        public static unsafe new global::ProjLib_Cone* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero) return null;
            return (global::ProjLib_Cone*)instancePtr.ToPointer();
        }

        public static unsafe new ProjLib_Cone Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // IntPtr.Zero yields null rather than a wrapper around a null pointer, so callers must
            // check the result.
            ProjLib_Cone newInstance = instance == IntPtr.Zero ? null : new ProjLib_Cone((global::ProjLib_Cone*)instance.ToPointer(), deleteOnFinalize);
            return newInstance;
        }

        public static unsafe new ProjLib_Cone Cast(IntPtr instance)
        {
            ProjLib_Cone newInstance = instance == IntPtr.Zero ? null : new ProjLib_Cone((global::ProjLib_Cone*)instance.ToPointer());
            return newInstance;
        }

        public override unsafe object Clone()
        {
            // The clone shares the native pointer but does not own it.
            return new ProjLib_Cone(NativeInstance, false);
        }
    }
}
