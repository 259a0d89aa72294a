/*
 * Converts raw addresses for the native projection function set: ToNative reinterprets an IntPtr
 * as a typed pointer, the Cast overloads wrap it in a managed object with either explicit or
 * default ownership, and Clone returns another wrapper over the same native object.
 */
using System;
using NativeHandles;
using Occt;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace Occt
{
    public partial class ProjLib_PrjFunc : math_FunctionSetWithDerivatives
    {
        /// <summary>
        /// 获取对象的指针
        /// </summary>
        public static unsafe new global::ProjLib_PrjFunc* ToNative(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero) return null;
            return (global::ProjLib_PrjFunc*)instancePtr.ToPointer();
        }

        public static unsafe ProjLib_PrjFunc Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            // IntPtr.Zero returns null instead of a wrapper, so the caller must test the result.
            ProjLib_PrjFunc newInstance = instance == IntPtr.Zero ? null : new ProjLib_PrjFunc((global::ProjLib_PrjFunc*)instance.ToPointer(), deleteOnFinalize);
            return newInstance;
        }

        public static unsafe ProjLib_PrjFunc Cast(IntPtr instance)
        {
            ProjLib_PrjFunc newInstance = instance == IntPtr.Zero ? null : new ProjLib_PrjFunc((global::ProjLib_PrjFunc*)instance.ToPointer());
            return newInstance;
        }

        public override unsafe object Clone()
        {
            // The clone shares the native pointer but does not own it.
            return new ProjLib_PrjFunc(NativeInstance, false);
        }
    }
}
