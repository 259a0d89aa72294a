/*
 * Converts between raw addresses and managed Extrema_CCLocFOfLocECC2d wrappers in the
 * math_FunctionSetWithDerivatives hierarchy. ToNative is a plain cast, and Cast wraps the address
 * in a new object; in both, IntPtr.Zero yields null.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using NativeHandles;
namespace Occt
{
    using System;
    using System.Runtime.InteropServices;
#region EnumsStructsAndDelegates

#endregion

    public unsafe partial class Extrema_CCLocFOfLocECC2d : math_FunctionSetWithDerivatives
    {
        public static global::Extrema_CCLocFOfLocECC2d* ToNative(IntPtr instancePtr)
        {
            if (instancePtr == IntPtr.Zero) return null;
            return (global::Extrema_CCLocFOfLocECC2d*)instancePtr;
        }

        /// <summary>
        /// A fresh wrapper is created per call, so wrapping one address twice produces two separate
        /// objects.
        /// </summary>
        public static Extrema_CCLocFOfLocECC2d Cast(IntPtr instance, [MarshalAs(UnmanagedType.U1)] bool deleteOnFinalize)
        {
            return instance == IntPtr.Zero ? null : new Extrema_CCLocFOfLocECC2d((global::Extrema_CCLocFOfLocECC2d*)instance, deleteOnFinalize);
        }

        /// <summary>
        /// The ownership choice is left to the constructor that takes only the pointer.
        /// </summary>
        public static Extrema_CCLocFOfLocECC2d Cast(IntPtr instance)
        {
            return instance == IntPtr.Zero ? null : new Extrema_CCLocFOfLocECC2d((global::Extrema_CCLocFOfLocECC2d*)instance);
        }

        /// <summary>
        /// Shares the native pointer but does not own it.
        /// </summary>
        public override object Clone()
        {
            return new Extrema_CCLocFOfLocECC2d(NativeInstance, false);
        }
    }
}
