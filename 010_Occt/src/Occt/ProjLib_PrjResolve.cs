/*
 * Wraps the native resolve object. Because the class derives from OwnedResolveObject, an owning
 * wrapper frees its object through Module1.bpiv. To reinterprets an IntPtr, the Cast overloads
 * wrap a pointer with explicit or default ownership, and Clone returns a wrapper that shares the
 * pointer.
 */
using System;
using NativeHandles;
using Occt;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace Occt
{
    public partial class ProjLib_PrjResolve : OwnedResolveObject
    {
        /// <summary>
        /// 获取对象的指针
        /// </summary>
        public static unsafe new global::ProjLib_PrjResolve* To(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero) return null;
            return (global::ProjLib_PrjResolve*)instancePtr.ToPointer();
        }

        public static unsafe ProjLib_PrjResolve Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // A zero address returns null; otherwise deleteOnFinalize decides whether this wrapper
            // frees the native object when released.
            ProjLib_PrjResolve newInstance = instance == IntPtr.Zero ? null : new ProjLib_PrjResolve((global::ProjLib_PrjResolve*)instance.ToPointer(), deleteOnFinalize);
            return newInstance;
        }

        public static unsafe ProjLib_PrjResolve Cast(IntPtr instance)
        {
            ProjLib_PrjResolve newInstance = instance == IntPtr.Zero ? null : new ProjLib_PrjResolve((global::ProjLib_PrjResolve*)instance.ToPointer());
            return newInstance;
        }

        public override unsafe object Clone()
        {
            // The clone shares the native pointer but does not own it.
            return new ProjLib_PrjResolve(NativeInstance, false);
        }
    }
}
